/*
 * Same structure as the pause menu panel, but for the retire panel. It holds the prefab, an
 * mbPauseRetirePanel script, the selected ePauseRetire entry and a visibility flag switched by
 * setVisible, and Destroy releases them.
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

	public class cPauseRetirePanel
	{
		/***************************************************************
			定数
		***************************************************************/

		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/PausePanel/PauseRetirePanel.prefab";
		
		
		/***************************************************************
			インスタンスを出す
		***************************************************************/

		private GameObject m_obj = null; 
		/// <summary>
		/// Paired with m_obj; both describe the same instantiated prefab.
		/// </summary>
		private mbPauseRetirePanel m_script = null;


		/***************************************************************
			メンバー
		***************************************************************/

		// セレクトインデックス
		private ePauseRetire m_select;
		
		// 表示フラグ
		private bool m_visible;


		/***************************************************************
			関数
		***************************************************************/

		///////////////////////////////////////////////////////////////////////////
		// コンストラクタ
		public cPauseRetirePanel()
		{
			m_obj = new GameObject( "PauseRetirePanel" );
			m_script = m_obj.AddComponent<mbPauseRetirePanel>();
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
			m_script.m_select = ePauseRetire.NONE;
			m_obj.SetActive( m_visible );
		}

		// 選ばれたボタン (読むと NONE に戻る)
		public ePauseRetire select
		{
			get
			{
				m_select = m_script.m_select;
				m_script.m_select = ePauseRetire.NONE;
				return m_select;
			}
		}
	}
}
