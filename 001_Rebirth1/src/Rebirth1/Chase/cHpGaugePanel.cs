/*
 * Builds an HP gauge for the player or an enemy, placed either at a given layout position or in
 * the split-HP form, and forwards damage animation and value display to its mbHpGaugePanel script.
 * The static s_player and s_enemy fields hold shared instances. Forwarding methods that check
 * m_script for null can be called before setup.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// HPゲージ表示クラス

	public class cHpGaugePanel
	{
		// スクリプトのインスタンスを出す。
		private const string PREFAB_DIR = "Assets/ABResources/ChaseUI4c/HpGaugePanel/";
		private const string PREFAB_PATH1 = "Assets/ABResources/ChaseUI4c/HpGaugePanel/PlayerHpGaugePanel.prefab";
		private const string PREFAB_PATH2 = "Assets/ABResources/ChaseUI4c/HpGaugePanel/EnemyHpGaugePanel.prefab";
		public const Sys.eOriginIs NAME_ORIGIN_IS = Sys.eOriginIs.LEFT_TOP;

		public const int WIDTH = 322;
		public const int HEIGHT = 74;
		public const int NAME_W = 0;
		public const int NAME_H = 24;

		private bool m_isEnemy = true;
		private GameObject m_obj = null;
		private mbHpGaugePanel m_script = null;
		private mbHpGaugeParts m_HpGauge = null;

		private cTextObj m_genText = null;

		private long m_hp = 0;
		private float m_rate = 0.0f;
		private float m_max = 100.0f;
		private float m_alert = 0.0f;
		private bool m_HpDivision;

		/// <summary>
		/// Shared across all instances; only the static Remove clears them.
		/// </summary>
		private static cHpGaugePanel s_player = null;
		private static cHpGaugePanel s_enemy = null;

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ

		public cHpGaugePanel(bool isEnemy, eLayout layout, float x, float y, float z)
		{
		}

		// HP分割表示対応版
		public cHpGaugePanel(bool isEnemy)
		{
		}

		// 更新処理
		public void Update()
		{
		}

		// 破棄
		public void Destroy()
		{
		}

		public void Show( bool f )
		{
		}
		
		public void AnimDamage()
		{
			// mbHpGaugePanel.AnimDamage starts a 0.5 second shake with radius 6.
			if( m_script!=null ) m_script.AnimDamage();
		}
		// 名前をセットする。
		public void SetName(string name)
		{
		}

		// 現在値、最大値から描画位置を更新する。
		public void SetHp(long hp, long hpMax)
		{
		}
		
		public void SetupHp( long hp, long hpMax )
		{
		}

		// ゲージの最大値
		public void SetMaxParam( float max )
		{
			m_max = max;
		}

		// ゲージの値 (すぐに減らす)
		public void SetParam( float val )
		{
			m_rate = val / m_max;
			if( m_HpGauge!=null ) m_HpGauge.setGauge( m_rate, m_rate );
		}

		// ゲージの値 (元の値から減らしていく)
		public void SetParamDown( float val )
		{
			float rate = val / m_max;
			if( m_HpGauge!=null ) m_HpGauge.setGauge( rate, m_rate );
			m_rate = rate;
		}

		// 危険値の印
		public void SetAlert( float val )
		{
			m_alert = val / m_max;
		}

		// 枠の仕切り棒
		private void makeSeparateMark()
		{
		}

		public void SetPosition( bool isUp )
		{
		}

		/// <summary>
		/// Unlike the other forwards this has no null check, so call it only once m_script is set.
		/// </summary>
		public void SetChildOf( GameObject parent )
		{
			m_script.SetChildOf(parent);
		}

		public void ShowValue( bool f )
		{
			if( m_script!=null ) m_script.ShowValue(f);
		}
		
		/// <summary>
		/// Only s_player is destroyed; s_enemy is just dropped.
		/// </summary>
		public static void Remove()
		{
			if( s_player!=null ) s_player.Destroy();
			s_player = null;
			s_enemy = null;
		}
	}
}
