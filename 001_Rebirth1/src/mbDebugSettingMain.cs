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
		m_defHei = GUILayout.Height(40);
		m_dateTime = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
		p_AssetBundleFrom = System.Enum.GetNames(typeof(eAssetBundleFrom));
		p_ServerIs = System.Enum.GetNames(typeof(eServerIs));
		m_stat = eStat.TOP_MENU;
	}

	//-------------------------------------------------------------------------------------
	//!< GUI
	void OnGUI()
	{
		switch (m_stat) {
		case eStat.TOP_MENU:		OnGUI_TopMenu();		return;
		case eStat.DEBUGSETTING:	OnGUI_DebugSetting();	break;
		case eStat.SYSINFO:			OnGUI_SysInfo();		break;
		case eStat.DUEL_DEBUG:		OnGUI_DuelDebug();		break;
		case eStat.CHASE_DEBUG:		OnGUI_ChaseDebug();		break;
		default:
			if (m_dumpSettings != null) {
				m_dumpSettings.OnGUI();
			}
			break;
		}
		if (GUILayout.Button("BACK", m_defHei)) {
			m_dumpSettings = null;
			m_stat = eStat.TOP_MENU;
		}
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_TopMenu()
	{
		GUILayout.Label(m_dateTime);
		if (GUILayout.Button("SYSTEM INFO", m_defHei))		{ m_dumpSettings = new cDumpSystemInfo();		m_stat = eStat.SYSTEM_INFO; }
		if (GUILayout.Button("IPHONE SETTINGS", m_defHei))	{ m_dumpSettings = new cDumpiPhoneSettings();	m_stat = eStat.IPHONE_SETTINGS; }
		if (GUILayout.Button("QUALITY SETTINGS", m_defHei))	{ m_dumpSettings = new cDumpQualitySettings();	m_stat = eStat.QUALITY_SETTINGS; }
		if (GUILayout.Button("RENDER SETTINGS", m_defHei))	{ m_dumpSettings = new cDumpRenderSettings();	m_stat = eStat.RENDER_SETTINGS; }
		if (GUILayout.Button("STREAMING ASSETS", m_defHei))	{ m_dumpSettings = new cDumpStreamingAssets();	m_stat = eStat.STREAMING_ASSETS; }
		if (GUILayout.Button("DUEL", m_defHei))				{ m_dumpSettings = new cDumpDuelSettings();		m_stat = eStat.DUEL; }
		if (GUILayout.Button("ITEM", m_defHei))				{ m_dumpSettings = new cDumpItemSettings();		m_stat = eStat.ITEM; }
		if (GUILayout.Button("CHASE DEBUG", m_defHei))		{ m_stat = eStat.CHASE_DEBUG; }
		if (GUILayout.Button("DUEL DEBUG", m_defHei))		{ m_stat = eStat.DUEL_DEBUG; }
		if (GUILayout.Button("SYSINFO", m_defHei))			{ m_stat = eStat.SYSINFO; }
		if (GUILayout.Button("DEBUG SETTING", m_defHei))	{ m_stat = eStat.DEBUGSETTING; }
		if (GUILayout.Button("RETURN", m_defHei)) {
			FileManager.Instance.ChangeScene(s_returnScene ?? "Entry");
		}
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_DebugSetting()
	{
		if (m_isFpsIndicate != GUILayout.Toggle(m_isFpsIndicate, "FPS")) { cDebugSetting.isFpsIndicate = m_isFpsIndicate = !m_isFpsIndicate; }
		if (m_isGuiOnOff != GUILayout.Toggle(m_isGuiOnOff, "GUI ON/OFF")) { cDebugSetting.isGuiOnOff = m_isGuiOnOff = !m_isGuiOnOff; }
		if (m_isNetworkOff != GUILayout.Toggle(m_isNetworkOff, "NETWORK OFF")) { cDebugSetting.isNetworkOff = m_isNetworkOff = !m_isNetworkOff; }
		if (m_isPvCamera != GUILayout.Toggle(m_isPvCamera, "PV CAMERA")) { cDebugSetting.isPvCamera = m_isPvCamera = !m_isPvCamera; }
		if (m_isVirtualPad != GUILayout.Toggle(m_isVirtualPad, "VIRTUAL PAD")) { cDebugSetting.isVirtualPad = m_isVirtualPad = !m_isVirtualPad; }
		if (m_isTiferOff != GUILayout.Toggle(m_isTiferOff, "TIFER OFF")) { cDebugSetting.isTiferOff = m_isTiferOff = !m_isTiferOff; }
		if (m_isNoFastBloom != GUILayout.Toggle(m_isNoFastBloom, "NO FAST BLOOM")) { cDebugSetting.isNoFastBloom = m_isNoFastBloom = !m_isNoFastBloom; }
		GUILayout.Label("ASSET BUNDLE FROM: " + p_AssetBundleFrom[m_assetBundleFrom]);
		if (GUILayout.Button("CHANGE ASSET BUNDLE FROM", m_defHei)) {
			m_assetBundleFrom = (m_assetBundleFrom + 1) % p_AssetBundleFrom.Length;
			cDebugSetting.assetBundleFrom = (eAssetBundleFrom)m_assetBundleFrom;
		}
		GUILayout.Label("API SERVER: " + p_ServerIs[m_apiServerIs]);
		if (GUILayout.Button("CHANGE API SERVER", m_defHei)) {
			m_apiServerIs = (m_apiServerIs + 1) % p_ServerIs.Length;
			cDebugSetting.apiServerIs = (eServerIs)m_apiServerIs;
		}
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_SysInfo()
	{
		GUILayout.Label("SCREEN: " + Screen.width + "x" + Screen.height);
		GUILayout.Label("PLATFORM: " + Application.platform);
		GUILayout.Label("SCENE: " + Application.loadedLevelName);
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_DuelDebug()
	{
		if (m_isDuelMotionDebug != GUILayout.Toggle(m_isDuelMotionDebug, "DUEL MOTION DEBUG")) { cDebugSetting.isDuelMotionDebug = m_isDuelMotionDebug = !m_isDuelMotionDebug; }
		if (m_isLowHpPlayer != GUILayout.Toggle(m_isLowHpPlayer, "LOW HP PLAYER")) { cDebugSetting.isLowHpPlayer = m_isLowHpPlayer = !m_isLowHpPlayer; }
		if (m_isLowHpBoss != GUILayout.Toggle(m_isLowHpBoss, "LOW HP BOSS")) { cDebugSetting.isLowHpBoss = m_isLowHpBoss = !m_isLowHpBoss; }
		if (m_isFastLBPlayer != GUILayout.Toggle(m_isFastLBPlayer, "FAST LB PLAYER")) { cDebugSetting.isFastLBPlayer = m_isFastLBPlayer = !m_isFastLBPlayer; }
		if (m_isFastLBBoss != GUILayout.Toggle(m_isFastLBBoss, "FAST LB BOSS")) { cDebugSetting.isFastLBBoss = m_isFastLBBoss = !m_isFastLBBoss; }
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_ChaseDebug()
	{
		if (m_isChaseCameraDebug != GUILayout.Toggle(m_isChaseCameraDebug, "CHASE CAMERA DEBUG")) { cDebugSetting.isChaseCameraDebug = m_isChaseCameraDebug = !m_isChaseCameraDebug; }
		if (m_isChasePlayerInvincible != GUILayout.Toggle(m_isChasePlayerInvincible, "INVINCIBLE")) { cDebugSetting.isChasePlayerInvincible = m_isChasePlayerInvincible = !m_isChasePlayerInvincible; }
		if (m_isChaseTimeStop != GUILayout.Toggle(m_isChaseTimeStop, "TIME STOP")) { cDebugSetting.isChaseTimeStop = m_isChaseTimeStop = !m_isChaseTimeStop; }
		if (m_isFewerHunting != GUILayout.Toggle(m_isFewerHunting, "FEWER HUNTING")) { cDebugSetting.isFewerHunting = m_isFewerHunting = !m_isFewerHunting; }
		if (m_isShortChase != GUILayout.Toggle(m_isShortChase, "SHORT CHASE")) { cDebugSetting.isShortChase = m_isShortChase = !m_isShortChase; }
	}
}
