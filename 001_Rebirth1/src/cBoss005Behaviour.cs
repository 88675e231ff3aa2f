using UnityEngine;

// BOSS005用ビヘイビア
public class cBoss005Behaviour : cBossBehaviour
{
}
