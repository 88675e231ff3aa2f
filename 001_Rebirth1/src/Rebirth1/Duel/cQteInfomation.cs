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
		}

		// クリーン（消去）
		public void clean() {
		}
		
		// 登場（何回でもやって大丈夫）
		public void enter() {
		}
		
		public void eject() {
		}
		
		///* ダメージ量の乗数　ベース250
		public void addRatio( float ratio ) {
		}

		// 更新
		public void update() {
		}
	}
}
