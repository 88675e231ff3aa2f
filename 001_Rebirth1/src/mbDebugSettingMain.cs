using UnityEngine;
using Rebirth1_Debug;

//=========================================================================================
/*!
 *	@brief デバッグ設定画面
 */
//=========================================================================================

public class mbDebugSettingMain : MonoBehaviour
{
	//-------------------------------------------------------------------------------------
	//!< 処理段階
	enum eStat
	{
		/// <summary>
		/// TOP_MENU must stay first. As value 0, it is the default of m_stat, so the screen opens
		/// on the top menu.
		/// </summary>
		TOP_MENU,
		SYSTEM_INFO,
		IPHONE_SETTINGS,
		QUALITY_SETTINGS,
		APPLICATION,
		RENDER_SETTINGS,
		AUDIO_SETTINGS,
		CACHING,
		STREAMING_ASSETS,
		DUEL,
		CHASE_DEBUG,
		DUEL_DEBUG,
		ITEM,
		/// <summary>
		/// SYSINFO is a separate state from SYSTEM_INFO, and OnGUI_SysInfo is a handler of its own.
		/// </summary>
		SYSINFO,
		DEBUGSETTING,
	}

	//-------------------------------------------------------------------------------------
	static string s_returnScene = null;

	GUILayoutOption		m_defHei;
	/// <summary>
	/// Only one dump screen is held at a time. Any cDumpSettingsBase subclass can be shown here
	/// through its OnGUI override.
	/// </summary>
	cDumpSettingsBase	m_dumpSettings;
	string				m_dateTime;

	bool	m_isChaseCameraDebug;
	bool	m_isChasePlayerInvincible;
	bool	m_isChaseTimeStop;
	bool	m_isDuelMotionDebug;
	bool	m_isFpsIndicate;
	bool	m_isGuiOnOff;
	bool	m_isNetworkOff;
	bool	m_isNoFastBloom;
	bool	m_isPvCamera;
	bool	m_isVirtualPad;
	bool	m_isTiferOff;
	bool	m_isLowHpPlayer;
	bool	m_isLowHpBoss;
	bool	m_isFewerHunting;
	bool	m_isShortChase;
	bool	m_isFastLBPlayer;
	bool	m_isFastLBBoss;

	int		m_sceneFrom;
	int		m_assetBundleFrom;
	int		m_htmlFrom;
	int		m_iconFrom;
	int		m_serverIs;
	int		m_apiServerIs;
	int		m_sysMemory;
	bool	m_isSupportGyro;
	float	m_swipeTime;
	float	m_xMoveScale;
	float	m_zMoveScale;
	int		m_tapRoom;

	/// <summary>
	/// These are string arrays of choices kept next to the int settings above.
	/// </summary>
	string[]	p_AssetBundleFrom;
	string[]	p_SysMemory;
	string[]	p_ServerIs;

	/// <summary>
	/// This starts at 0, which is TOP_MENU.
	/// </summary>
	eStat		m_stat;

	/// <summary>
	/// The layout options are kept as fields so the GUI passes can reuse them.
	/// </summary>
	GUILayoutOption[]	opt2;
	GUILayoutOption		inputOpt;
	GUILayoutOption[]	inputOpt2;

	//-------------------------------------------------------------------------------------
	//!< mb awake
	void Awake()
	{
	}

	//-------------------------------------------------------------------------------------
	//!< GUI
	void OnGUI()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_TopMenu()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_DebugSetting()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_SysInfo()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_DuelDebug()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_ChaseDebug()
	{
	}
}
