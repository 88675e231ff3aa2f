using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel {
	/// <summary>
	/// A plain class. The owner must call update every frame, because Unity will not.
	/// </summary>
	public class cQteInfomation {

		const string RATIO_TEXT = " [c白e#f9720f]×";
		const float DMG_TEXT_X = 700f;
		const float DMG_TEXT_Y = 128f;
		const float DMG_TEXT_X_OVER = 853f;
		const float RATIO_TEXT_X = 821f;
		const float RATIO_TEXT_X_OVER = 1109f;
		const float RATIO_TEXT_Y = 158f;
		const float TURNING_TIME = 0.35f;
		const float ENTERING_TIME = 0.35f;
		
		float m_EnteringTime;
		bool m_EnterEject;
		float m_Time;
		
		GameObject m_2dObj;
		GameObject m_NumberObj;
		GameObject m_TextObj;
		
		float m_DamageRatio;
		
		// リセット（何回でもやって大丈夫）
		public void reset() {
			m_DamageRatio = 1f;
			m_Time = 0f;
		}

		// クリーン（消去）
		public void clean() {
			if( m_2dObj != null ) Object.Destroy( m_2dObj );
			m_2dObj = m_NumberObj = m_TextObj = null;
		}
		
		// 登場（何回でもやって大丈夫）
		public void enter() {
			if( m_2dObj == null ) {
				m_2dObj = new GameObject( "QteInfomation" );
				m_NumberObj = new GameObject( "Number" );
				m_TextObj = new GameObject( "Ratio" );
				m_NumberObj.transform.parent = m_TextObj.transform.parent = m_2dObj.transform;
				m_NumberObj.transform.localPosition = new Vector3( DMG_TEXT_X, DMG_TEXT_Y, 0f );
				m_TextObj.transform.localPosition = new Vector3( RATIO_TEXT_X, RATIO_TEXT_Y, 0f );
				m_TextObj.AddComponent<UILabel>();
			}
			m_EnterEject = true;
			m_EnteringTime = 0f;
		}
		
		public void eject() {
			m_EnterEject = false;
			m_EnteringTime = 0f;
		}
		
		///* ダメージ量の乗数　ベース250
		public void addRatio( float ratio ) {
			m_DamageRatio += ratio;
		}

		public float DamageRatio { get { return m_DamageRatio; } }

		// 更新
		public void update() {
			m_Time += Time.deltaTime;
			m_EnteringTime += Time.deltaTime;
			if( m_2dObj == null ) return;
			if( !m_EnterEject && m_EnteringTime >= ENTERING_TIME ) {
				clean();
				return;
			}
			m_TextObj.GetComponent<UILabel>().text = RATIO_TEXT + m_DamageRatio.ToString( "0.0" );
		}
	}
}
