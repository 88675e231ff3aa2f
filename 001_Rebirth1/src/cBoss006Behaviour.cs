using UnityEngine;

// BOSS006用ビヘイビア
public class cBoss006Behaviour : cBossBehaviour
{
}
