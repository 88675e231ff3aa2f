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
	}
	
	void Update()
	{
	}
	
	IEnumerator ChangeScene(string next)
	{
        yield return null;
	}
	
    void OnGUI()
    {
    }
	
	// サーバ選択
    void OnGUI_SelectServer()
    {
    }
	void SelectServerWindow(int id)
	{
	}
	
	// トップメニュー表示
    void OnGUI_TopMenu()
    {
    }
    

    void BattleSetup()
    {
    }

	void gotoCCSTitle(Rebirth1_Debug.eServerIs serverIs)
	{
	}
    public static void GotoCCSTitle() {
    }
    public static void load4Chase() {
    }
}
