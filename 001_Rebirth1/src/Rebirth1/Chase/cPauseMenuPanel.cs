/*
 * Holds the pause menu prefab, its mbPauseMenuPanel script and an mbMissionGoalView. It also keeps
 * the selected ePauseMenu entry and a visibility flag that setVisible controls, and Destroy
 * releases the panel's objects. mbMissionGoalView offers both a pause mode and an auto mode, so
 * the view can show mission goals while the menu is open.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Chase;
using Rebirth1.GM;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// ポーズパネル

	public class cPauseMenuPanel
	{
		/***************************************************************
			定数
		***************************************************************/

		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/PausePanel/PauseMenuPanel.prefab";


		/***************************************************************
			インスタンスを出す
		***************************************************************/

		private GameObject m_obj = null; 
		/// <summary>
		/// Paired with m_obj; both describe the same instantiated prefab.
		/// </summary>
		private mbPauseMenuPanel m_script = null;

		private mbMissionGoalView m_GoalView = null;

		/***************************************************************
			メンバー
		***************************************************************/

		// セレクトインデックス
		private ePauseMenu m_select;

		// 表示フラグ
		private bool m_visible;

		/***************************************************************
			関数
		***************************************************************/

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ
		public cPauseMenuPanel()
		{
			m_obj = new GameObject( "PauseMenuPanel" );
			m_script = m_obj.AddComponent<mbPauseMenuPanel>();
			setVisible( false );
		}


		// 破棄
		public void Destroy()
		{
			if( m_obj != null ) Object.Destroy( m_obj );
			m_obj = null;
			m_script = null;
		}


		// 表示フラグのセット
		public void setVisible( bool f )
		{
			m_visible = f;
			m_script.m_select = ePauseMenu.NONE;
			m_obj.SetActive( m_visible );
		}

		// 選ばれた項目 (読むと NONE に戻る)
		public ePauseMenu select
		{
			get
			{
				m_select = m_script.m_select;
				m_script.m_select = ePauseMenu.NONE;
				return m_select;
			}
		}
	}
}
