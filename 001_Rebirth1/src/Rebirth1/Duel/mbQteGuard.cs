using UnityEngine;

namespace Rebirth1.Duel {
	public class mbQteGuard : MonoBehaviour {

		/// <summary>
		/// Only JUST_TIME is public, so other classes may read it; the other timings stay private.
		/// </summary>
		public const float JUST_TIME = 0.8f;
		public const float JUST_BEFORE_TIME = 0.1f;
		public const float JUST_AFTER_TIME = 0.4f;
		public const float END_TIME = 1.25f;

		GameObject m_ActiveCircle;
		GameObject m_FixedCircle;
		GameObject m_HitEffect;
		GameObject m_JustEffect;
		GameObject m_TapText;
		bool m_End;
		bool m_Tapped;
		bool m_EffectShown;
		bool m_JustText;
		bool m_LateText;
		cQuickTimeAction.eResult m_Result;
		
		float m_Time;
		float m_ReturnTimeScale;	
		float m_DelayTime;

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
		
		void resetShader( GameObject obj, string shader_name ) {
		}
	}
}
