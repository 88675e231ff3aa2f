using UnityEngine;

namespace Rebirth1.Duel {
	public class mbQteDamageString : MonoBehaviour {

		//==============================================================
		// const
		//==============================================================
		const float MAIN_TEXT_SCALE = 1.25f;
		const float SUB_TEXT_SCALE = 1.75f;


		//==============================================================
		// 内部構造
		//==============================================================
		// 段階
		enum ePhase{
			Enter=0,
			SubEnter,
			Wait01,
			Count,
			Wait02,
			Eject,	
			Max,
		};

		int m_SrcDmg;
		int m_FinalDmg;
		int m_Percent;
		
		float m_Time;
		float m_EndTime;
		ePhase m_Phase;
		GameObject m_MainText;
		GameObject m_SubText;
		
		// コンストラクタ
		void Awake () {
			// Enter is already the default 0; setting it here makes the starting phase explicit.
			m_Phase = ePhase.Enter;
		}
		
		// 初期化
		void Start () {
		}
		
		// 演出の実行
		void Update () {
		}
		
		// 消去の開始
		public void destroy() {
		}

		// 補助
		public int SrcDmg {
			// Setters called right after Instantiate take effect before Start, which runs before
			// the first Update.
			set {m_SrcDmg = value;}
		}
		public int FinalDmg {
			set {m_FinalDmg = value;}
		}
		public int Percent {
			set {m_Percent = value;}
		}
		public GameObject MainText {
			set {
			}
		}
		public GameObject SubText {
			set {
			}
		}
	}
}
