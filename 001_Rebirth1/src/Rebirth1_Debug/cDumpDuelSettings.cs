using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpDuelSettings
	 */
	//=========================================================================================

	public class cDumpDuelSettings : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		bool		m_End;
		/// <summary>
		/// Each control kind has its own GUIStyle.
		/// </summary>
		GUIStyle	m_StyleLabel;
		GUIStyle	m_StyleButton;
		GUIStyle	m_StyleTextArea;
		GUIStyle	m_StyleToggle;
		/// <summary>
		/// The player and enemy lists are laid out in separate screen areas.
		/// </summary>
		Rect		m_PlayerArea;
		Rect		m_EnemyArea;

		/// <summary>
		/// The player block holds a selected index into m_PlayerUnions plus a scroll offset and
		/// length. The enemy block at 104 mirrors it.
		/// </summary>
		int			m_PlayerSelect;
		string[]	m_PlayerUnions;
		float		m_PlayerScroll;
		float		m_PlayerScrollLength;

		int			m_EnemySelect;
		string[]	m_EnemyUnions;
		float		m_EnemyScroll;
		float		m_EnemyScrollLength;

		/// <summary>
		/// The scene name is kept as a string rather than an enum.
		/// </summary>
		string		m_NextScene;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpDuelSettings()
		{
		}

		//-------------------------------------------------------------------------------------
		void changeSkin()
		{
		}

		//-------------------------------------------------------------------------------------
		void returnSkin()
		{
		}

		//-------------------------------------------------------------------------------------
		void end()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
		}
	}
}
