using UnityEngine;

namespace Rebirth1.Duel {
	/// <summary>
	/// Both time constants are private to this class.
	/// </summary>
	public class mbQteResultString : MonoBehaviour {

		//==============================================================
		// const
		//==============================================================
		const float SCALE_TIME = 0.25f;
		const float END_TIME = 1f;

		
		float m_Time;
		float m_MaxRatio;
		
		// コンストラクタ
		void Awake () {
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
	}
}
