using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Rebirth1.Network;
using Rebirth1.Skit;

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
		// "Menu": MenuController と画面 (UI_*) はメニューのファイルがビルドに入ってから
		// "Chase" (cGameMain), "Duel" (mbDuelMode), "Roulette" (mbRouletteManager): まだビルドに無い
		SceneTable.Register("Skit", () => new GameObject("SkitMain").AddComponent<mbSkit>());
		SceneTable.Register("DebugSetting", () => new GameObject("DebugSettingMain").AddComponent<mbDebugSettingMain>());
	}

	//-------------------------------------------------------------------------------------
	//!< シーンに保存されていたインスペクターの値
	static void Wire(Component component, string field, object value)
	{
		component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(component, value);
	}
}
