using UnityEngine;

// BOSS007用ビヘイビア
public class cBoss007Behaviour : cBossBehaviour
{
}
