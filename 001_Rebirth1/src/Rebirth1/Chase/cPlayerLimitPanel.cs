/*
 * Wraps the player limit gauge. setLimitGauge is the public entry point, m_rate holds the last
 * rate, and the tap and touch flags are set from outside. The gauge is measured in radians, with
 * full at GAUGE_TO = PI/2 and one step every PI/8, the same values cMateriaMountPanel uses for its
 * charge gauges.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// プレイヤーリミットパネル

	public class cPlayerLimitPanel
	{
		// スクリプトのインスタンスを出す。
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/PlayerLimitPanel/PlayerLimitPanel.prefab";
		public const int WIDTH = 154;				// ゲージの幅
		public const int HEIGHT = 154;				// ゲージの高さ
		public const string LIMIT_GAUGE1 = "limit_gauge1";
		public const string LIMIT_GAUGE2 = "limit_gauge2";
		public const string LIMIT_GAUGE3 = "limit_gauge3";
		public const string LIMIT_GAUGE4 = "limit_gauge4";
		public const string LIMIT_GAUGE5 = "limit_gauge5";
		public const string LIMIT_GAUGE6 = "limit_gauge6";
		/// <summary>
		/// PI/8 per step gives sixteen steps per full circle.
		/// </summary>
		private const float GAUGE_STEP = Mathf.PI/8.0f;	// 1目盛り分の角度
		private const float GAUGE_TO = Mathf.PI/2.0f;	// 100%の位置

		private GameObject m_obj = null; 
		private mbPlayerLimitPanel m_script = null;

		private float m_rate = 0.0f;
		private int w_level;

		// 決めるボタン
		private bool m_isTap = false;
		private bool m_isTouch = false;
		private bool m_isBreak = false;
		private bool m_pause = false;
		private float m_chargeBoost = 1.0f;

		/// <summary>
		/// Mesh spec for the gauge, kept apart from the mbPlayerLimitPanel script.
		/// </summary>
		private cAtlasMeshSpec m_gaugeMeshSpec;	// スペック管理クラス

		public cPlayerLimitPanel()
		{
			m_obj = new GameObject("PlayerLimitPanel");
			m_script = m_obj.AddComponent<mbPlayerLimitPanel>();
			registButton(m_obj);
			setGauge(0.0f);
		}

		private void registButton(GameObject obj)
		{
			obj.GetComponent<mbPlayerLimitPanel>().m_onTap = () => { if( m_rate>=1.0f ) isTap = true; };
		}

		public void Destroy()
		{
			if( m_obj!=null ) Object.Destroy(m_obj);
			m_obj = null;
		}

		public void setLimitGauge( float rate )
		{
			m_rate = rate;
			if( m_pause ) return;
			setGauge(rate);
			setBlink(rate>=1.0f);
		}

		// ゲージが満タンのときに押されたか
		public bool isTap { get { return m_isTap; } set { m_isTap = value; } }

		public bool isTouch { set { m_isTouch = value; } }
		// リミットを使ったとき
		public bool isBreak { set {
			m_isBreak = value;
			if( value ) m_isTap = false;
		} }

		public void SetPause( bool pause )
		{
			m_pause = pause;
		}

		// リミットのたまる速さの倍率
		public void setChargeBoost( float rate )
		{
			m_chargeBoost = rate;
		}

		private void setGauge( float rate )
		{
			// 1目盛りごとに進める
			int level = Mathf.FloorToInt(Mathf.Clamp01(rate)*GAUGE_TO/GAUGE_STEP);
			if( level!=w_level ) {
				w_level = level;
				m_script.setBurstLevel(level);
			}
		}

		private void setBlink( bool f ) 
		{
			if( m_script.m_light!=null ) m_script.m_light.SetActive(f);
			if( m_script.m_button!=null ) m_script.m_button.SetActive(f);
		}
	}
}
