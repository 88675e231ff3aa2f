using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Rebirth1.Network;
using Rebirth1.Skit;
using Rebirth1.Duel;

//=========================================================================================
/*!
 *	@brief GameStart
 *	ゲームの起動: 接続先をこのマシンのゲームサーバーにし, シーン (ルートオブジェクトと入口のコンポーネント) を
 *	登録して最初のシーンを読み, コンソールで遊ぶ.
 */
//=========================================================================================

public static class GameStart
{
	//-------------------------------------------------------------------------------------
	const string DEFAULT_SERVER_PORT = "8401";

	//-------------------------------------------------------------------------------------
	public static void Main(string[] args)
	{
		Boot();
		Player.Run(Console.In, Console.Out);
	}

	//-------------------------------------------------------------------------------------
	//!< 接続先, シーン, 常駐オブジェクト, 最初のシーン
	public static void Boot()
	{
		string port = Environment.GetEnvironmentVariable("REBIRTH1_SERVER_PORT");
		GameConfig.Game_Server_Url = "http://127.0.0.1:" + (string.IsNullOrEmpty(port) ? DEFAULT_SERVER_PORT : port) + "/api";

		RegisterScenes();

		// シーンをまたいで残る: gv (ユーザー情報) と定期通信
		GameObject manager = new GameObject("GameManager");
		manager.AddComponent<BindDontDestroyOnLoad>();
		manager.AddComponent<gv>();
		Wire(manager.AddComponent<RegularHttpRequest>(), "IgnoreScenes", new List<string> { "Entry", "Title", "Startup" });

		Application.LoadLevel("Entry");
	}

	//-------------------------------------------------------------------------------------
	//!< コードが読むシーン. 登録順がシーン番号
	static void RegisterScenes()
	{
		SceneTable.Register("Entry", () => {
			mbEntryMain main = new GameObject("EntryMain").AddComponent<mbEntryMain>();
			Wire(main, "m_logo", Resources.Load<Texture2D>("Entry/logo"));
			Wire(main, "m_caution", Resources.Load<Texture2D>("Entry/caution"));
		});
		SceneTable.Register("Title", () => {
			mbStartupTitleMain main = new GameObject("StartupTitleMain").AddComponent<mbStartupTitleMain>();
			main.m_title.AddComponent<UILabel>().text = "TAP TO START";
		});
		SceneTable.Register("Startup", () => new GameObject("StartupMain").AddComponent<mbStartupMain>());
		SceneTable.Register("Menu", BuildMenu);
		SceneTable.Register("Chase", () => {
			GameObject main = new GameObject("GameMain");
			main.AddComponent<cGameMain>();
			main.AddComponent<cMakeMap>();
		});
		SceneTable.Register("Duel", () => new GameObject("DuelMode").AddComponent<mbDuelMode>());
		SceneTable.Register("Roulette", () => new GameObject("RouletteManager").AddComponent<mbRouletteManager>());
		SceneTable.Register("Skit", () => new GameObject("SkitMain").AddComponent<mbSkit>());
		SceneTable.Register("DebugSetting", () => new GameObject("DebugSettingMain").AddComponent<mbDebugSettingMain>());
	}

	//-------------------------------------------------------------------------------------
	//!< メニュー: 見出し, 下のタブ, MenuController の下に画面 (Menu_* の値の名前のオブジェクトに UI_*)
	static void BuildMenu()
	{
		new GameObject("CommonInformation").AddComponent<CommonInformation>();

		GlobalMenuController global = new GameObject("GlobalMenuController").AddComponent<GlobalMenuController>();
		List<GameObject> tabs = new List<GameObject>();
		foreach (string[] tab in s_Tabs) {
			GameObject button = global.transform.Find(tab[0]).gameObject;
			button.AddComponent<UILabel>().text = tab[1];
			UIButtonMessage message = button.AddComponent<UIButtonMessage>();
			message.target = global.gameObject;
			message.functionName = tab[2];
			tabs.Add(button);
		}
		Wire(global, "contents", tabs);

		GameObject menu = new GameObject("MenuController");
		menu.SetActive(false);
		foreach (FieldInfo menuName in typeof(MenuController).GetFields(BindingFlags.Public | BindingFlags.Static)) {
			Type screen = ScreenClass(menuName.Name, (string)menuName.GetValue(null));
			if (screen != null) {
				GameObject contents = new GameObject((string)menuName.GetValue(null));
				contents.transform.parent = menu.transform;
				contents.AddComponent(screen);
			}
		}
		menu.AddComponent<MenuController>();
		menu.SetActive(true);
	}

	//!< 下のタブ: ボタン, 表示, GlobalMenuController のメソッド
	static readonly string[][] s_Tabs = {
		new string[] { "homeButton", "HOME", "onClick_GlobalMenu_Home" },
		new string[] { "customButtom", "CUSTOM", "onClick_GlobalMenu_Custom" },
		new string[] { "missionButton", "MISSION", "onClick_GlobalMenu_Mission" },
		new string[] { "talkButton", "TALK", "onClick_GlobalMenu_Address" },
		new string[] { "shopButton", "SHOP", "onClick_GlobalMenu_Shop" },
		new string[] { "friendButton", "FRIEND", "onClick_GlobalMenu_Friend" },
		new string[] { "etcButton", "ETC", "onClick_GlobalMenu_Others" },
	};

	//!< 画面のクラスは Menu_* の値 (無ければ定数名) の "Menu_" を "UI_" にしたもの. 違うものはこの表
	static readonly Dictionary<string, string> s_ScreenAlias = new Dictionary<string, string> {
		{ "Menu_Others_Language", "UI_OthersLanguage" },
		{ "Menu_Others_Profile", "UI_OthersProfile" },
		{ "Menu_Others_ChangeComment", "UI_OthersChangeComment" },
		{ "Menu_Others_ChangeName", "UI_OthersChangeName" },
		{ "Menu_Others_AchievementList", "UI_AchievementList" },
		{ "Menu_Mission_EnemyInfo", "UI_MissionEnemyInfo" },
		{ "Menu_Mission_ClearInfo", "UI_MissionClearInfo" },
		{ "Menu_Mission_SupportSelect", "UI_SupportSelect" },
		{ "Menu_Friend_AcceptList", "UI_AcceptList" },
		{ "Menu_Friend_FriendSearch", "UI_FriendSearch" },
		{ "Menu_Friend_IDSearch", "UI_IdSearch" },
		{ "Menu_Friend_RequestList", "UI_RequestList" },
		{ "Menu_Custom_ChangeEquip", "UI_ChangeEquip" },
		{ "Menu_Custom_ChangeEquip_Weapon", "UI_ChangeEquipWeapon" },
		{ "Menu_Custom_ChangeEquip_Bike", "UI_ChangeEquipBike" },
		{ "Menu_Address_CharacterInfo", "UI_CharacterInfo" },
		{ "Menu_Address_SkillList", "UI_SkillList" },
		{ "Menu_Shop_Jem", "UI_ShopJem" },
	};

	//!< ビルドに入っている画面のクラス (無ければ null)
	static Type ScreenClass(string constName, string menuName)
	{
		string alias;
		string[] names = s_ScreenAlias.TryGetValue(constName, out alias) ? new string[] { alias }
			: new string[] { "UI_" + menuName.Substring("Menu_".Length), "UI_" + constName.Substring("Menu_".Length) };
		foreach (string name in names) {
			Type type = typeof(MenuController).Assembly.GetType(name);
			if (type != null && type.IsSubclassOf(typeof(MenuContents))) {
				return type;
			}
		}
		return null;
	}

	//-------------------------------------------------------------------------------------
	//!< シーンに保存されていたインスペクターの値
	static void Wire(Component component, string field, object value)
	{
		component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(component, value);
	}
}
