using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Duel;
using Rebirth1_Debug;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief DuelEntrance
	 */
	//=========================================================================================

	public class mbDuelEntrance : MonoBehaviour 
	{
		cDumpDuelSettings		m_CharacterSetting;
		cDumpDuelSettingsSub	m_SubSetting;
		GameObject				m_Debugger;

		//-------------------------------------------------------------------------------------
		//!< mb start
		void Start()
		{
			m_CharacterSetting = new cDumpDuelSettings();
			m_SubSetting = new cDumpDuelSettingsSub();
			m_SubSetting.linkCharacterSetting( m_CharacterSetting );
		}
		
		//-------------------------------------------------------------------------------------
		//!< mb awake
		void Awake()
		{
			// Awake runs before any Start in the scene, so the global game object exists before
			// other scripts' Start methods reach it.
			sysTaskManager.Instance.CreateGlobalGameObject();
		}
					
		//-------------------------------------------------------------------------------------
		//!< GUI
		void OnGUI()
		{
			m_CharacterSetting.OnGUI();
			if( m_SubSetting.Activation ) m_SubSetting.onGUI();
		}

		//-------------------------------------------------------------------------------------
		//!< duel スタート画面から再始動の場合
		void ChangeScene( string next )
		{
			// The scene changes only when the global task time is past zero, a current scene name
			// is known, and the target differs from it. Otherwise nothing happens. The int cast
			// truncates, so a time such as 0.9 counts as zero.
			if( ( (int)sysTaskManager.Instance.GlobalTaskTime > 0 ) &&
				( string.IsNullOrEmpty( sysTaskManager.NowScene ) == false ) &&
				( next != sysTaskManager.NowScene ) )
			{
				// The scene change is requested before the global game object is disabled.
				FileManager.Instance.ChangeScene( next );
				sysTaskManager.Instance.ToDisableGlobalGameObject();
			}
		}
	}
}
