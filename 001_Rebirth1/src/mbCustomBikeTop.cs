/*
 * Top screen for choosing a bike. Start makes a 30-point button style and builds a vertical menu
 * inside a divided camera area. OnGUI then shows and updates that menu. Each entry pairs a label
 * with the name of its child window, and the menu is closed once it is built.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Network;

public class mbCustomBikeTop : MonoBehaviour {
	
	private string[] m_MenuItems;
	private string[] m_NextScenes;
	private string m_PrevScene;

	private cViewerSelectItem m_VerticalMenu;
	private GUIStyle m_ButtonStyle;
	
	void Awake() {
	}
	
	// Use this for initialization
	void Start () {
		m_ButtonStyle = new GUIStyle();
		m_ButtonStyle.fontSize = 30;
		createList();
	}
	
	// Update
	void Update () {
	}
	
	// onGUI
	void OnGUI() {
		m_VerticalMenu.show();
		// OnGUI can run several times per frame, once per GUI event, so show and update run that
		// often too.
		m_VerticalMenu.update(null);
	}
	
	public void createList(){
		// Camera split values. The menu is then laid out on the right.
		cDivideCamera divcam = new cDivideCamera(200, 256, 200, 512);
		divcam.setLayout(eLayout.RIGHT);
		// Entries are 480 by 64.
		m_VerticalMenu = new cViewerSelectItem(divcam, "Duel/Title/Info", new Vector2(480, 64), 2);
		m_VerticalMenu.setTitle("３Ｄｂｉｋｅ");
		m_VerticalMenu.InitFonts(24);
		m_VerticalMenu.createView();

		m_VerticalMenu.addChildWindow("コメット","CommetTop",false);
		m_VerticalMenu.addChildWindow("ミスティックリンクス","MizzTop",false);
		m_VerticalMenu.addChildWindow("ストライダー","WolfTop",false);
		m_VerticalMenu.addChildWindow("デスグリム","GrimTop",false);
		m_VerticalMenu.addChildWindow("ロックスピリッツ","RockTop",false);
		m_VerticalMenu.addChildWindow("Ｇファルコン","FarcoTop",false);
		m_VerticalMenu.addChildWindow("ツインオーガ","TwinTop",false);
		m_VerticalMenu.addChildWindow("あしか","AshikaTop",false);
		m_VerticalMenu.addChildWindow("アラクネＸ","AlaneTop",false);

		m_VerticalMenu.Close();
	}

	public string PrevScene
	{
		set // 設定
		{
			// Write-only. This class never reads the stored scene name.
			m_PrevScene = value;
		}
	}
}
