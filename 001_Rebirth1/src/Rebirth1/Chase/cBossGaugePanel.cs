/*
 * Drives a boss or enemy gauge overlay through one of two backends: an mbBossGaugePanel script
 * when one is attached, otherwise a cEnemyDamagePanel. Every forwarding member checks m_script
 * first and falls back to the damage panel, so damage numbers, target, offset and break level
 * reach whichever backend the instance has. SetBreakLevel only stores the level, and updateBreak
 * pushes it to the view when it differs from the last value pushed. Destroy flags the damage
 * panel, turns off any limit link, and drops the GameObject and part references.
 */
using System;
using UnityEngine;
using UnityObject = UnityEngine.Object;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// ボスゲージ

	public class cBossGaugePanel
	{
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/BossGaugePanel/BossGaugePanel.prefab";
		// スクリプトのインスタンスを出す。
		private GameObject m_obj = null;
		private mbBossGaugePanel m_script = null;
		private mbHpGaugeParts m_hpGaugeParts = null;
		private mbAtkGaugeParts m_atkGaugeParts = null;
		
		/// <summary>
		/// Fallback backend, used whenever m_script is null; Destroy marks it through isDestroy
		/// rather than destroying it here.
		/// </summary>
		private cEnemyDamagePanel m_enemyDamagePanel;

		/// <summary>
		/// Assigned through limitLink; limitLinkOff calls LinkOff and clears the reference, so one
		/// link is released at most once.
		/// </summary>
		private cLimitLink m_limitLink = null;

		private bool m_isEscort = false;

		// 決めるボタン
		private bool m_isTap = false;
		private bool m_isTouch = false;

		// ガード崩し
		private bool m_isBreak = false;
		private int m_breakLev = 0;
		/// <summary>
		/// Last break level sent to the view; updateBreak compares against it to avoid resending an
		/// unchanged level.
		/// </summary>
		private int m_breakLevPrev = 0;

		public cBossGaugePanel()
		{
		}

		public cLimitLink limitLink { set {
				m_limitLink = value;
			}  }

		// 枠の仕切り棒
		private void makeSeparateMark()
		{
		}

		public void Destroy()
		{
			if (m_enemyDamagePanel != null) {
				m_enemyDamagePanel.isDestroy = true;
				m_enemyDamagePanel = null;
			}
			limitLinkOff();
			m_isTouch = false;
			m_isTap = false;
			UnityObject.Destroy(m_obj);
			m_obj = null;
			m_script = null;
			m_hpGaugeParts = null;
			m_atkGaugeParts = null;

		}

		// HPゲージの値をセットする。パーセンテージ
		public void SetHpGauge(float rate1, float rate2)
		{
		}

		// 攻撃ゲージの値をセットする。パーセンテージ
		public void SetAttackGauge(float rate)
		{
			// mbAtkGaugeParts.setGauge clamps the rate to 0..1, so values outside that range pin
			// the bar at empty or full.
			if( m_atkGaugeParts!=null ) m_atkGaugeParts.setGauge(rate);
		}

		public void SetDamage(int damage, Vector3 pos, bool isFullPow, cChaseAttackInfo.eEffectType damageType = cChaseAttackInfo.eEffectType.NORMAL)
		{
			// SendMessage finds mbBossGaugePanel's private SetDamage(int) by name, so renaming
			// that method breaks this without a compile error; pos, isFullPow and damageType only
			// reach the fallback, where isFullPow picks one of two animation name strings.
			if( m_script!=null ) m_script.SendMessage("SetDamage", damage);
			else m_enemyDamagePanel.SetDamageWork(damage,pos,isFullPow ? "Action * SpecialActive 3" : "Action * SpecialActive 2", (int)damageType);
		}

		public Transform target { set {
			if( m_script!=null ) m_script.target = value;
			else m_enemyDamagePanel.SetTarget(value);
			}	}

		public Vector3 offset { set {
			if( m_script!=null ) m_script.offset = value;
			else m_enemyDamagePanel.SetOffset(value);
			}	}

		public void SetEscort( bool f )
		{
			if( m_script!=null ) m_script.SetEscort(f);
		}

		public bool isTap { set { m_isTap = value; } }

		public bool isTouch { set { m_isTouch = value; } }

		// ゲージの出現演出中か
		public bool IsInitializeProgress()
		{
			return m_script!=null && m_script.IsInitializeProgress();
		}

		/// <summary>
		/// Pushes the stored level without updating m_breakLevPrev, so a later updateBreak can
		/// still resend it.
		/// </summary>
		public void initBreak()
		{
			if( m_script!=null ) m_script.setBreakLevel(m_breakLev);
			else  m_enemyDamagePanel.SetBreakLevel(m_breakLev);
		}

		public void SetIsBreak( bool f )
		{
			m_isBreak = f;
		}

		public void SetBreakLevel( int lev )
		{
			m_breakLev = lev;
			// Levels outside 0..3 collapse to 0, e.g. SetBreakLevel(5) stores 0.
			if( m_breakLev<0 || m_breakLev>=4 ) m_breakLev = 0;
		}

		/// <summary>
		/// Any positive level sets m_isBreak here, and only SetIsBreak clears it. Calling with
		/// level 2 twice in a row reaches the view only on the first call.
		/// </summary>
		public void updateBreak()
		{
			if( m_breakLev>0 ) m_isBreak = true;
			if( m_breakLev!=m_breakLevPrev ) {
				if( m_script!=null ) m_script.setBreakLevel(m_breakLev);
				else  m_enemyDamagePanel.SetBreakLevel(m_breakLev);
				m_breakLevPrev = m_breakLev;
			}
		}

		private void limitLinkOff()
		{
			if( m_limitLink!=null ) {
				m_limitLink.LinkOff();
				m_limitLink = null;
			}
		}

		/// <summary>
		/// cLimitLink.LinkOn stores start as it is, so passing true starts the link.
		/// </summary>
		private void limitLinkOn(bool start)
		{
			if( m_limitLink!=null ) {
				m_limitLink.LinkOn(start);
			}
		}
	}
}
