using UnityEngine;
using Rebirth1.GM;

namespace Rebirth1.Duel {
	public class mbDuelBackButton : mbDuelButton {
		
		CommonInformation.ClickBackHandler m_CallBack;
		GameObject m_Button = null;

		bool m_IsLock;
		bool m_IsClicked;
		bool m_IsEnd;
		public bool IsClicked{
			set{ m_IsClicked = value; }
		}
		public bool IsEnd{
			set{ m_IsEnd = value; }
		}
		public bool IsLock{
			set{ m_IsLock = value; }
		}
				
		public void setCallBack( CommonInformation.ClickBackHandler call_back ){
			m_CallBack = call_back;
		}

		/// <summary>
		/// The stored delegate takes no arguments (CommonInformation.ClickBackHandler). If
		/// setCallBack was never called, this throws a NullReferenceException.
		/// </summary>
		void onButtonBack( GameObject obj ){
			m_CallBack ();
		}

		// Update is called once per frame
		void Update () {
		}
	}
}
