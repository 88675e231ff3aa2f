using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

namespace Rebirth1.Duel {
	public class mbContinuePanel : MonoBehaviour {
		
		// インスペクターで指定する変数
		//====================================================
		public GameObject m_ButtonContinue;
		public GameObject m_ButtonCancel;
		public GameObject m_ButtonShop;

		public GameObject m_GemLabel;
		public GameObject m_GemLack;
		public GameObject m_GemLine;
		public GameObject m_GemIcon;

		public GameObject m_Window;
		public GameObject m_MainText;
		public GameObject m_NoticeText;

		public GameObject m_ContinueMainText;
		public GameObject m_ContinueNoticeText;
		public GameObject m_ContinueButtonText;
		public GameObject m_RestartMainText;
		public GameObject m_RestartNoticeText;
		public GameObject m_RestartButtonText;
		//----------------------------------------------------
		
		// 内部状態変数
		//====================================================
		// Growthの項目
		GameObject m_GemNumber;
		cTextObj m_GemNumberTextGen;
		
		//====================================================

		void Awake () {
		}

		// ウィンドウだけ表示を消す
		public void showWithoutWindow( bool sw ) {
			// Alpha 0 hides only the window sprite; the buttons and labels stay visible. 0.5882 is
			// about 150/255.
			if(!sw) {
				m_Window.GetComponent<UISprite>().color = new Color(1,1,1,0);
			} else {
				m_Window.GetComponent<UISprite>().color = new Color(1,1,1,0.5882f);
			}
		}

		/// <summary>
		/// Only the label text is copied, so both arguments must carry a UILabel. The notice comes
		/// first, then the main text.
		/// </summary>
		public void setOtherText( GameObject notice_text, GameObject main_text ) {
			m_MainText.GetComponent<UILabel>().text = main_text.GetComponent<UILabel>().text;
			m_NoticeText.GetComponent<UILabel>().text = notice_text.GetComponent<UILabel>().text;
		}

		/// <summary>
		/// Lowercase start is not a Unity message, so it runs only when a caller invokes it.
		/// </summary>
		public void start () {
		}
		
		///更新する
		public void updateGemNumber() {
			
		}
	}
}
