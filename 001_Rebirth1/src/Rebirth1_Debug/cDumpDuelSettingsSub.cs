using UnityEngine;
using Rebirth1.Map;
using Rebirth1.Duel;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpDuelSettingsSub
	 */
	//=========================================================================================

	public class cDumpDuelSettingsSub
	{
		//-------------------------------------------------------------------------------------
		public enum ePhase
		{
			Map,
			Support,
			AssetBundler,
			/// <summary>
			/// Max is 3, the number of phases listed before it. It works as a count or bound, not
			/// as a phase of its own.
			/// </summary>
			Max,
		}

		//-------------------------------------------------------------------------------------
		cDumpDuelSettings	m_CharacterSetting;

		string[]			m_AssetBundleList;
		float				m_AssetScroll;

		/// <summary>
		/// The map is held both as an eMap and as a selected index into m_MapList.
		/// </summary>
		eMap				m_MapID;
		float				m_MapScroll;
		int					m_MapSelect;
		string[]			m_MapList;

		/// <summary>
		/// The support battler is held both as a prefab union and as a display list with its
		/// eDuelPlayerUnion sources.
		/// </summary>
		cDuelPrefabUnion	m_SupportUnion;
		string[]			m_SupportList;
		eDuelPlayerUnion[]	m_SupportSrcList;
		float				m_SupportScroll;
		int					m_SupportSelect;

		string[]			m_PhaseList;
		ePhase				m_Phase;
		/// <summary>
		/// This is public so the owner can turn the panel on and off.
		/// </summary>
		public bool			Activation;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpDuelSettingsSub()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public void onGUI()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< フェーズ変更
		public void changePhase( ePhase new_phase )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< キャラクター設定と連結
		public void linkCharacterSetting( cDumpDuelSettings obj )
		{
		}
	}
}
