/*
 * Holds the pause button prefab, its icon size and state for the button and a back element. Each
 * has its own visibility and tap flags, and setVisible and setBackVisible switch them. m_obj and
 * m_back are the GameObjects for the two elements, and m_dummy is kept alongside them.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Chase;
using Rebirth1.GM;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// ポーズボタンパネル

	public class cPauseButtonPanel
	{
		/***************************************************************
			定数
		***************************************************************/

		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/PausePanel/PauseButtonPanel.prefab";

		private const int ICON_W = 124;				// ボタンのアイコンサイズ
		private const int ICON_H = 64;				// ボタンのアイコンサイズ

		/***************************************************************
			メンバー
		***************************************************************/

		private GameObject m_dummy;
		private GameObject m_obj;
		private GameObject m_back;
		/// <summary>
		/// Tap state of the pause button, kept apart from m_backTap so each element reports taps
		/// separately.
		/// </summary>
		private bool m_isTap = false;
		private bool m_visible;
		
		private bool m_backVisible;
		private bool m_backTap;

		/***************************************************************
			関数
		***************************************************************/

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ
		public cPauseButtonPanel()
		{
		}

		public void Destroy()
		{
		}

		public void setVisible( bool f )
		{
		}

		public void setBackVisible( bool f )
		{
		}
	}
}
