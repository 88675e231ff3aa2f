/*
 * Entry scene run with Unity's immediate-mode GUI: m_stat moves between no menu, the top menu and
 * server selection, a window rect is kept beside the WIN_W and WIN_H sizes, and the logo and
 * caution textures are set in the Inspector. ChangeScene is a coroutine that takes the next
 * scene's name.
 */
using UnityEngine;
using System.Collections;
using Rebirth1.Sys;
using Rebirth1.Network;

using static gv;

/// <summary>
/// 入り口
/// </summary>
public class mbEntryMain : MonoBehaviour
{
	private const int WIN_W = 600;
	private const int WIN_H = 600;
	// ロゴ, 注意書きをそれぞれ出す秒数
	private const float LOGO_SECOND = 2.0f;
	
	[SerializeField]
	private Texture2D m_logo;
	[SerializeField]
	private Texture2D m_caution;
	
	private	bool	m_isChangeScene;
	
	private enum	eStat
	{
		NONE,
		TOP_MENU,
		SELECT_SERVER,
	}
	/// <summary>
	/// Static, so its value survives scene loads instead of resetting with each new mbEntryMain.
	/// </summary>
	private static bool s_GameManagerSetup = false;
	private eStat	m_stat = eStat.NONE;
	private Rect	m_winRect;
	
	void Start()
	{
		// シーンをまたいで一度だけ: デバッグ設定とグローバルオブジェクト
		if (!s_GameManagerSetup) {
			s_GameManagerSetup = true;
			Rebirth1_Debug.cDebugSetting.Init();
			sysTaskManager.Instance.CreateGlobalGameObject();
		}
		m_winRect = new Rect((Screen.width - WIN_W) / 2, (Screen.height - WIN_H) / 2, WIN_W, WIN_H);
		m_isChangeScene = false;
		m_stat = eStat.NONE;
	}
	
	void Update()
	{
		// ロゴ, 注意書きの後はトップメニュー (タッチで飛ばす)
		if (m_stat == eStat.NONE && (Time.timeSinceLevelLoad >= LOGO_SECOND * 2 || Input.GetMouseButtonDown(0))) {
			m_stat = eStat.TOP_MENU;
		}
	}
	
	IEnumerator ChangeScene(string next)
	{
		m_isChangeScene = true;
        yield return null;
		FileManager.Instance.ChangeScene(next);
	}
	
    void OnGUI()
    {
		if (m_isChangeScene) {
			return;
		}
		switch (m_stat) {
		case eStat.NONE:
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), (Time.timeSinceLevelLoad < LOGO_SECOND) ? m_logo : m_caution);
			break;
		case eStat.TOP_MENU:
			OnGUI_TopMenu();
			break;
		case eStat.SELECT_SERVER:
			OnGUI_SelectServer();
			break;
		}
    }
	
	// サーバ選択
    void OnGUI_SelectServer()
    {
		m_winRect = GUI.Window(0, m_winRect, SelectServerWindow, "SELECT SERVER");
    }
	void SelectServerWindow(int id)
	{
		for (Rebirth1_Debug.eServerIs server = Rebirth1_Debug.eServerIs.LOCAL; server < Rebirth1_Debug.eServerIs.MAX; server++) {
			if (GUILayout.Button(server.ToString())) {
				gotoCCSTitle(server);
			}
		}
		if (GUILayout.Button("BACK")) {
			m_stat = eStat.TOP_MENU;
		}
	}
	
	// トップメニュー表示
    void OnGUI_TopMenu()
    {
		if (GUILayout.Button("TITLE")) {
			gotoCCSTitle(Rebirth1_Debug.eServerIs.LOCAL);
		}
		if (GUILayout.Button("SELECT SERVER")) {
			m_stat = eStat.SELECT_SERVER;
		}
		if (GUILayout.Button("DEBUG SETTING")) {
			StartCoroutine(ChangeScene("DebugSetting"));
		}
		if (GUILayout.Button("SKIT")) {
			StartCoroutine(ChangeScene("Skit"));
		}
    }
    

    void BattleSetup()
    {
    }

	void gotoCCSTitle(Rebirth1_Debug.eServerIs serverIs)
	{
		// 選んだサーバーを記録する (接続先はこのマシンのゲームサーバー GameConfig.Game_Server_Url のまま)
		Rebirth1_Debug.cDebugSetting.serverIs = serverIs;
		Rebirth1_Debug.cDebugSetting.apiServerIs = serverIs;
		StartCoroutine(ChangeScene("Title"));
	}
    public static void GotoCCSTitle() {
		FileManager.Instance.ChangeScene("Title");
    }
    public static void load4Chase() {
		FileManager.Instance.ChangeScene("Chase");
    }
}
