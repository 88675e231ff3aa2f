/*
 * Wraps the player HP panel prefab and its mbPlayerHpPanel script. Besides the two-rate HP gauge
 * it also takes speed-meter updates made of a level, a charge value and a level-up flag.
 */
using UnityEngine;
using UnityObject = UnityEngine.Object;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// プレイヤーHPパネル

	public class cPlayerHpPanel {
		// スクリプトのインスタンスを出す。
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/PlayerHpPanel/PlayerHpPanel.prefab";
		public const string WINC_STATUS1 = "winc_status1";
		public const string WINC_STATUS2 = "winc_status2";
		public const string WINC_STATUS3 = "winc_status3";

		private GameObject m_obj = null; 
		private mbPlayerHpPanel m_script = null;
		private long m_hp = 0;
		private bool m_pause = false;

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ

		public cPlayerHpPanel() {
		}

		// 破棄
		public void Destroy() {
			// Clears both references together so later calls find no script.
			UnityObject.Destroy(m_obj);
			m_obj = null;
			m_script = null;
		}

		// HPの数値
		public void Init( long hp ) {
			m_hp = hp;
		}
		public void SetParam( long hp ) {
			m_hp = hp;
		}
		// 回復後の値
		public void AddParam( long hp ) {
			m_hp = hp;
		}
		public void Deinit() {
			Destroy();
		}
		public void SetPause( bool pause ) {
			m_pause = pause;
		}

		public void setHpGauge( float rate1, float rate2 ) {
		}
		
		public void resetSubGauge() {
		}

		private void setExpandBack()
		{
		}


		public void updateSpeedMeter( int level, float charge, bool level_up )
		{
		}
	}
}
