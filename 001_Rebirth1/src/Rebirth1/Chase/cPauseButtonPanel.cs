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
			m_dummy = new GameObject( "PauseButtonPanel" );
			m_obj = new GameObject( "PauseButton" );
			m_obj.AddComponent<UILabel>().text = "PAUSE";
			m_obj.transform.parent = m_dummy.transform;
			m_back = new GameObject( "PauseBack" );
			m_back.AddComponent<UILabel>().text = "BACK";
			m_back.transform.parent = m_dummy.transform;
			setVisible( false );
			setBackVisible( false );
		}

		// 左上のアイコン (ICON_W x ICON_H) の中で指が下りたか
		private static bool touchIcon()
		{
			foreach( Touch t in Input.touches )
			{
				if( t.phase == TouchPhase.Began && t.position.x < ICON_W && t.position.y > Screen.height - ICON_H ) return true;
			}
			return false;
		}

		// ボタンが押された (表示中だけ)
		public bool isTap
		{
			get
			{
				m_isTap = m_visible && touchIcon();
				return m_isTap;
			}
		}

		// 戻るが押された (表示中だけ)
		public bool isBackTap
		{
			get
			{
				m_backTap = m_backVisible && touchIcon();
				return m_backTap;
			}
		}

		public void Destroy()
		{
			if( m_dummy != null ) Object.Destroy( m_dummy );
			m_dummy = m_obj = m_back = null;
		}

		public void setVisible( bool f )
		{
			m_visible = f;
			m_obj.SetActive( m_visible );
		}

		public void setBackVisible( bool f )
		{
			m_backVisible = f;
			m_back.SetActive( m_backVisible );
		}
	}
}
