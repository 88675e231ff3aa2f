using UnityEngine;

using Rebirth1.Sys;
using Rebirth1.Common;

using U = UtilityForUnity;
using Rebirth1.Duel;

namespace Rebirth1.Duel {
	public class cRouletteGemWindow {
		private const float POSITION_Y = 282.0f;
		/// <summary>
		/// Public size constants, readable without a window instance; POSITION_Y stays private.
		/// </summary>
		public const int WINDOW_WIDTH = 420;
		public const int WINDOW_HEIGHT = 128;

		private cTextObj m_TextGenerator;
		private cTextObj m_NumberTextGen;

		private GameObject m_Parent;
		private GameObject m_CautionWindow;
		private GameObject m_GemWindow;

		private UILabel m_LabelCaution;
		private UILabel m_LabelCaption;
		private UILabel m_LabelCross;
		private UILabel m_LabelLarge;
		private UILabel m_LabelSmall;
		private GameObject m_GemIcon;

		/// <summary>
		/// The required and current counts are held apart and set one at a time.
		/// </summary>
		private int m_NecessaryNumber;
		private int m_CurrentGem;

		public cRouletteGemWindow(){
		}

		public void setNecessaryNumber( int num ){
		}

		public void setCaptionActive( bool flag ){
		}

		public void setMainWindowActive( bool flag ){
		}

		public void setCurrentGem( int gem ){
		}

		public void destroy(){
		}
	}
}
