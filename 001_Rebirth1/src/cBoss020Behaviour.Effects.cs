/*
 * Exposes the behaviour's own transform as m_cTransform, plus a LoadObject coroutine and
 * attack-effect coroutines that each end on their first step.
 */
using UnityEngine;
using System.Collections;

// BOSS020用ビヘイビア (読み込みと攻撃のエフェクト)
public partial class cBoss020Behaviour : cBossBehaviour
{
	Transform m_cTransform
	{
		get { return transform; }
	}

	// EFFPATH のエフェクトを読み込む
	IEnumerator LoadObject()
	{
		yield break;
	}

	IEnumerator CreateAtkNAEffect( bool sideR )
	{
		yield break;
	}

	IEnumerator CreateAtkNBEffect()
	{
		yield break;
	}
}
