using UnityEngine;

namespace Rebirth1.Duel {
	public class mbLimitBreakCaption : MonoBehaviour {
		
		GameObject m_Cushion;
		GameObject m_Back;
		string m_ContentName;
		GameObject m_FromRightContent;
		GameObject m_FromLeftContent;
		
		Sys.cFade3D m_Fade;
		float m_ContentLength;
		
		float m_Time;
		float m_EndTime;
		float m_ExpandTime;
		
		enum ePhase 
		{
			None = 0,
			Opening ,
			Wait,
			Flashing ,
			Closing ,
		}
		/// <summary>
		/// None is 0, so a new instance starts in None until a phase is assigned.
		/// </summary>
		ePhase m_Phase;
		
		/// <summary>
		/// This is a static reference shared by every instance. It starts null and stays null until
		/// something assigns it.
		/// </summary>
		public static mbLimitBreakCaption Instance = null;
		
		public void initialize( bool isPlayer ) {
		}

		void LateUpdate () {
		}
		
		public void open() {
		}
		public void close() {
		}

	}
}
