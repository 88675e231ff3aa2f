/*
 * Gives the behaviour its own transform as m_cTransform, effect coroutines and cLockSide, which
 * switches the locked side and reports whether any player can still be locked.
 */
using UnityEngine;
using System.Collections;

// BOSS021用ビヘイビア (読み込みと攻撃のエフェクト)
public partial class cBoss021Behaviour : cBossBehaviour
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

	// 左右のプレイヤーを交互にロックする
	class cLockSide
	{
		int m_Side = 1;

		// ロックする側を替える (ロックできるプレイヤーがいなければ false)
		public bool changeEnableLeftRight()
		{
			// The side flips before the check, so it changes even when false is returned.
			m_Side = -m_Side;
			foreach( cPlayerBehaviour bev in Rebirth1.Chase.cChaseManager.PlayerRefs() )
			{
				if( bev.IsActive() && !bev.IsDead() && !bev.IsMiss() ) return true;
			}
			return false;
		}
	}

	cLockSide m_LockA = new cLockSide();
	bool m_isHit = false;

	IEnumerator CreateAtkAEffect()
	{
		yield break;
	}

	IEnumerator CreateAtkBEffect()
	{
		yield break;
	}

	IEnumerator CreateAtkNAEffect()
	{
		yield break;
	}

	IEnumerator CreateAtkNBEffect()
	{
		yield break;
	}

	IEnumerator CreateAtkNCEffect()
	{
		yield break;
	}
}
