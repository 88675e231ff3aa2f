using UnityEngine;

// BOSS008用ビヘイビア
public class cBoss008Behaviour : cBossBehaviour
{
}
