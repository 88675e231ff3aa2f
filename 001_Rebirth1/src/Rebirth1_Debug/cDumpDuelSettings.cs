using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Duel;
using Rebirth1.Manager;
using Rebirth1.Network;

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
		//!< デバッグの対戦の攻撃力とボスの HP, 防御力
		const long	DEBUG_ATTACK		= 100;
		const long	DEBUG_BOSS_HP		= 1000;
		const long	DEBUG_BOSS_DEFENCE	= 20;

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
			m_PlayerUnions = System.Enum.GetNames(typeof(eDuelPlayerUnion));
			m_EnemyUnions = System.Enum.GetNames(typeof(eDuelEnemyUnion));
			m_NextScene = "Duel";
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
			// 選んだ組でデュエルへ
			cDuelSettingParam param = new cDuelSettingParam();
			param.prepareDefault();
			param.PlayerUnion = new cDuelPrefabUnion((eDuelPlayerUnion)System.Enum.Parse(typeof(eDuelPlayerUnion), m_PlayerUnions[m_PlayerSelect]));
			param.EnemyUnion = new cDuelPrefabUnion((eDuelEnemyUnion)System.Enum.Parse(typeof(eDuelEnemyUnion), m_EnemyUnions[m_EnemySelect]));
			mbDuelMode.Settings = param;
			// サーバーのミッションの代わりに, 選んだ敵がボスのステージ 1 つ (デバッグの値)
			Dictionary<string, object> boss = new Dictionary<string, object> {
				{ "name", m_EnemyUnions[m_EnemySelect] }, { "hp", DEBUG_BOSS_HP }, { "defencePower", DEBUG_BOSS_DEFENCE } };
			MissionStatus.missionData = new MissionStatus.MissionData();
			MissionStatus.missionData.Weapon = new WeaponStatus.Equip(new Dictionary<string, object> { { "AttackPower", DEBUG_ATTACK } });
			MissionStatus.missionData.Stages = new List<StartMissionResponse.Stage> {
				new StartMissionResponse.Stage(new Dictionary<string, object> { { JsonKey.BOSS, boss } }) };
			m_End = true;
			FileManager.Instance.ChangeScene(m_NextScene);
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
			if (m_End) {
				return;
			}
			GUILayout.Label("PLAYER : " + m_PlayerUnions[m_PlayerSelect]);
			if (GUILayout.Button("PLAYER >")) {
				m_PlayerSelect = (m_PlayerSelect + 1) % m_PlayerUnions.Length;
			}
			GUILayout.Label("ENEMY : " + m_EnemyUnions[m_EnemySelect]);
			if (GUILayout.Button("ENEMY >")) {
				m_EnemySelect = (m_EnemySelect + 1) % m_EnemyUnions.Length;
			}
			if (GUILayout.Button("DUEL START")) {
				end();
			}
		}
	}
}
