/*
 * Exposes the behaviour's own transform as m_cTransform and a LoadObject coroutine for the partial
 * class.
 */
using UnityEngine;
using System.Collections;

// BOSS019用ビヘイビア (読み込みと攻撃のエフェクト)
public partial class cBoss019Behaviour : cBossBehaviour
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
}
