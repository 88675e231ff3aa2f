/*
 * Holds the attack coroutines of this boss's behaviour; each one sets aCnt to 0 and ends without
 * waiting a frame.
 */
using UnityEngine;
using System.Collections;

// BOSS002用ビヘイビア (攻撃の進行)
public partial class cBoss002Behaviour : cBossBehaviour
{
	// 攻撃は startTime から進め、終わると aCnt を 0 に戻す
	IEnumerator ActAttackA( float startTime )
	{
		aCnt = 0;
		yield break;
	}

	IEnumerator ActAttackB( float startTime )
	{
		aCnt = 0;
		yield break;
	}

	IEnumerator ActAttackNA( float startTime )
	{
		aCnt = 0;
		yield break;
	}

	IEnumerator ActAttackNB( float startTime )
	{
		aCnt = 0;
		yield break;
	}

	IEnumerator ActAttackNC( float startTime )
	{
		aCnt = 0;
		yield break;
	}
}
