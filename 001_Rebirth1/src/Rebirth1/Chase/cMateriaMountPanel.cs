/*
 * Tracks a four-slot equipment panel in which each slot has an item, a hole, a charge gauge, a
 * push effect and a back effect, with joint objects between slots. The isTap setter reacts only to
 * a change. On false to true with a pending tap action, it empties that slot's charge, starts
 * ACTION_ACIVE_OFF and hides the joints. Charge gauges are measured in radians from CHARGE_FROM in
 * CHARGE_STEP increments. SetChargeBoostRate only stores its rate.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Common;


namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// マテリアマウントウィンドウ表示クラス

	public class cMateriaMountPanel
	{
		private const string PREFAB_DIR = "Assets/ABResources/ChaseUI4c/MateriaMountPanel";
		private const string L_PREFAB_PATH = "Assets/ABResources/ChaseUI4c/MateriaMountPanel/MateriaMountPanelL.prefab";
		private const string R_PREFAB_PATH = "Assets/ABResources/ChaseUI4c/MateriaMountPanel/MateriaMountPanelR.prefab";
		public const int WIDTH = 330;
		public const int HEIGHT = 130;

		public const int SLOT_SIZE = 4;					// マテリア装備数
		private const int SLOT_WID = 130;	// スロットの幅
		private const int SLOT_HEI = 130;	// スロットの高さ
		private const int ICON_WID = 82;	// アイコンの幅
		private const int ICON_HEI = 82;	// アイコンの高さ
		private const float ICON_SCALE = 1.3902439f;		// アイコンスケール
		private const int CHARGE_WID = 130;// チャージ用ゲージの幅
		private const int CHARGE_HEI = 130;// チャージ用ゲージの高さ
		private const float CHARGE_FROM = Mathf.PI/2.0f;	// 100%の位置
		/// <summary>
		/// With PI/8 per step, a full circle holds sixteen steps.
		/// </summary>
		private const float CHARGE_STEP = Mathf.PI/8.0f;	// 1目盛り分の角度

		private GameObject[] m_obj = new GameObject[SLOT_SIZE];	// スクリプトのインスタンスを出す。
		private GameObject[] m_item = new GameObject[SLOT_SIZE];
		private GameObject[] m_hole = new GameObject[SLOT_SIZE];
		private GameObject[] m_charge = new GameObject[SLOT_SIZE];
		private GameObject[] m_pushEff = new GameObject[SLOT_SIZE];	// タップ時の演出用
		private GameObject[] m_backEff = new GameObject[SLOT_SIZE];	// タップ時の背景用
		/// <summary>
		/// Holds SLOT_SIZE-1 = 3 entries, so eMateriaConnect.JUNCT_NUM must not exceed 3 for the
		/// loop in isTap.
		/// </summary>
		private GameObject[] m_joint = new GameObject[SLOT_SIZE-1];	// ジョイント演出用

		private AudioClip m_seRecharge;				// チャージ表示起動音
	
		private eMateriaConnect m_materiaConnect;	// マテリア構成
		private cMateriaAction[] m_materiaAction = new cMateriaAction[SLOT_SIZE];	// レベルアップ演出用

		/// <summary>
		/// Per-slot charge rate, indexed like the other slot arrays.
		/// </summary>
		private float[] w_chargeRate = new float[SLOT_SIZE];

		// 決めるボタン
		private bool m_isTap = false;
		private bool m_isTouch = false;
		private cMateriaAction m_tapAction;
		/// <summary>
		/// Slot whose charge is cleared when a tap begins; read only when m_tapAction is set.
		/// </summary>
		private int m_tapIndex;

		private cAtlasMeshSpec m_chargeSpec;

		private float m_ChargeBoostRate;

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ
		public cMateriaMountPanel()
		{
		}

		private void registButton(GameObject obj, int index)
		{
		}

		public void Destroy()
		{
		}

		private void setMateria( GameObject obj, cMateria m )
		{
		}

		private void startTapEff( int idx )
		{
		}

		public bool isTap { set {
			// Setting the current value again does nothing. A change from true to false only
			// stores the flag.
			if( m_isTap!=value ) {
				if( value ) {
					if( m_tapAction!=null ) {
						// The slot's charge is zeroed before the action starts, so the gauge is
						// empty when ACTION_ACIVE_OFF begins.
						setCharge(m_tapIndex,0.0f);
						m_tapAction.start(cMateriaAction.eAction.ACTION_ACIVE_OFF);
						for( int i=0;i<(int)eMateriaConnect.JUNCT_NUM;i++ ) {
							if( m_joint[i]!=null ) m_joint[i].SetActive(false);
						}
					}
				}
				m_isTap = value;
			}
		} }

		public bool isTouch { set {
			m_isTouch = value;
		} }

		public void update()
		{
		}

		private void initCharge()
		{
		}

		private void setCharge( int idx, float rate )
		{
		}

		private void setBlink( int idx, bool f ) 
		{
		}

		private void setJoint( eMateriaConnect mc, int pit_num, bool a, bool b )
		{
		}

		public void SetChargeBoostRate( float rate )
		{
			m_ChargeBoostRate = rate;
		}
	}
}
