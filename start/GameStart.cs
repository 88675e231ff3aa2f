/*
 * Boots the game without edited scenes. Boot points GameConfig at a game server on this machine,
 * registers one builder per scene in SceneTable, patches loaded prefabs, creates the persistent
 * GameManager object and loads Entry; Main then hands the console to Player.Run. Scene objects and
 * prefab parts are filled in by reflection, with Field reading and Wire writing an instance field
 * by name, public or not. The string tables are matched against GameObject names, and menu screens
 * are named by the values of MenuController's public static fields, so a row only applies when its
 * first column equals such a name.
 */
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
		// Boot returns after requesting the Entry scene. Player.Run then receives the process's
		// standard input and output.
		Boot();
		Player.Run(Console.In, Console.Out);
	}

	//-------------------------------------------------------------------------------------
	//!< 接続先, シーン, 常駐オブジェクト, 最初のシーン
	public static void Boot()
	{
		RowIcons();
		string port = Environment.GetEnvironmentVariable("REBIRTH1_SERVER_PORT");
		// An unset or empty REBIRTH1_SERVER_PORT falls back to 8401. Setting it to 9000 makes the
		// URL end in ":9000/api".
		GameConfig.Game_Server_Url = "http://127.0.0.1:" + (string.IsNullOrEmpty(port) ? DEFAULT_SERVER_PORT : port) + "/api";

		// This only stores builders; none of the lambdas below runs inside Boot.
		RegisterScenes();
		// Prefab patching runs before any scene is loaded, so objects later instantiated from
		// these prefabs already carry the added parts.
		Prefabs();
		Windows();
		ClearConditionRow();
		ViewModels();

		// シーンをまたいで残る: gv (ユーザー情報) と定期通信
		GameObject manager = new GameObject("GameManager");
		manager.AddComponent<BindDontDestroyOnLoad>();
		manager.AddComponent<gv>();
		manager.AddComponent<BgmController>();
		// Writes RegularHttpRequest's IgnoreScenes field right after AddComponent, setting it to
		// the first three scene names registered above.
		Wire(manager.AddComponent<RegularHttpRequest>(), "IgnoreScenes", new List<string> { "Entry", "Title", "Startup" });
		// 行のプレハブの部品 (プレハブはどのシーンでも同じもの)
		WireParts(Resources.Load<GameObject>(Constants.ResourcePath.UI_SUPPORT_ITEM_PREFAB).GetComponent<UI_SupportItem>());
		WireParts(Resources.Load<GameObject>(Constants.ResourcePath.UI_SKILL_LIST_ITEM_PREFAB).GetComponent<UI_SkillListItem>());
		// カスタムの箱 (武器, バイクの数) の拡張ボタン
		WireButtons(Resources.Load<GameObject>(Constants.ResourcePath.UI_CUSTOM_BOX_PREFAB), typeof(UI_CustomBox));

		// This runs last so the first scene starts with the server URL, the patched prefabs and
		// GameManager already in place.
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
			// m_title must already be non-null right after AddComponent, meaning
			// mbStartupTitleMain itself has set it before this line reads it.
			main.m_title.AddComponent<UILabel>().text = "TAP TO START";
		});
		SceneTable.Register("Startup", () => new GameObject("StartupMain").AddComponent<mbStartupMain>());
		SceneTable.Register("Menu", BuildMenu);
		SceneTable.Register("Chase", () => {
			// The resolution is switched before cGameMain and cMakeMap are added to the one
			// GameMain object.
			Landscape();
			GameObject main = new GameObject("GameMain");
			main.AddComponent<cGameMain>();
			main.AddComponent<cMakeMap>();
		});
		SceneTable.Register("Duel", () => {
			Landscape();
			// 攻撃レベル1の QTE: 3回のタップ
			new GameObject("DemoParamPlayer").AddComponent<mbDuelDemoParameter>().QTE_LV1 = new cQtePlayData[] {
				new cQtePlayData { EndTime = 2f }, new cQtePlayData { EndTime = 3.5f }, new cQtePlayData { EndTime = 5f } };
			new GameObject("DuelMode").AddComponent<mbDuelMode>();
			// コンティニューの通信エラーを見せるメッセージボックス
			Dialog(new GameObject("MessageBox").AddComponent<MessageBox>(), "okLabel", "onClick_Ok", "confirmObject", "yesLabel", "onClick_Yes", "yesNoObject", "noLabel", "onClick_No", "yesNoObject");
		});
		SceneTable.Register("Roulette", () => new GameObject("RouletteManager").AddComponent<mbRouletteManager>());
		SceneTable.Register("Skit", () => new GameObject("SkitMain").AddComponent<mbSkit>());
		SceneTable.Register("DebugSetting", () => new GameObject("DebugSettingMain").AddComponent<mbDebugSettingMain>());
	}

	//-------------------------------------------------------------------------------------
	//!< チェイスとデュエルは横画面: レイアウト (cLayout) の大きさ. メニューは縦画面
	static void Landscape()
	{
		Screen.SetResolution(Rebirth1.Sys.cLayout.LAYOUT_WIDTH, Rebirth1.Sys.cLayout.LAYOUT_HEIGHT, true);
	}

	//-------------------------------------------------------------------------------------
	//!< メニュー: 見出し, 下のタブ, MenuController の下に画面 (Menu_* の値の名前のオブジェクトに UI_*)
	static void BuildMenu()
	{
		Screen.SetResolution(720, 1280, true);
		new GameObject("CommonInformation").AddComponent<CommonInformation>();

		// GlobalMenuController must have created the seven children named in s_Tabs by the time
		// AddComponent returns. A missing name makes Find return null, and the .gameObject access
		// then throws.
		GlobalMenuController global = new GameObject("GlobalMenuController").AddComponent<GlobalMenuController>();
		List<GameObject> tabs = new List<GameObject>();
		foreach (string[] tab in s_Tabs) {
			GameObject button = global.transform.Find(tab[0]).gameObject;
			button.AddComponent<UILabel>().text = tab[1];
			UIButtonMessage message = button.AddComponent<UIButtonMessage>();
			message.target = global.gameObject;
			// Clicking a tab sends its third column, for example onClick_GlobalMenu_Home, to the
			// GlobalMenuController's object.
			message.functionName = tab[2];
			tabs.Add(button);
		}
		// contents receives the buttons in s_Tabs order, from homeButton to etcButton.
		Wire(global, "contents", tabs);

		GameObject menu = new GameObject("MenuController");
		// The object stays inactive while screens are added, so Unity defers their Awake and
		// OnEnable until every part below is wired and SetActive(true) runs.
		menu.SetActive(false);
		// Const fields are returned here too. Each public static field must hold a string, because
		// its value is cast and used as the screen object's name.
		foreach (FieldInfo menuName in typeof(MenuController).GetFields(BindingFlags.Public | BindingFlags.Static)) {
			Type screen = ScreenClass(menuName.Name, (string)menuName.GetValue(null));
			// When no suitable UI_ class is in the build, no object is created for that menu name
			// at all.
			if (screen != null) {
				// The object's name is the constant's value, and WireParts, SortWindow and
				// WindowContents compare their table rows against that name.
				GameObject contents = new GameObject((string)menuName.GetValue(null));
				// The object is parented before AddComponent so the screen is already inactive in
				// the hierarchy when its component is added.
				contents.transform.parent = menu.transform;
				contents.AddComponent(screen);
				// Buttons are targeted at contents, the screen's own object, so clicks reach the
				// component added on it.
				WireButtons(contents, screen);
				WireParts(contents.GetComponent(screen));
				SortWindow(contents.GetComponent(screen));
				// WindowContents runs after WireButtons because several s_WindowContents rows name
				// onClick_ children that WireButtons creates. Transform.Find only looks at direct
				// children, so those buttons must still sit under the screen when they are moved.
				WindowContents(contents.GetComponent(screen));
			}
		}
		// Each of these lookups assumes the loop created the named screen. If ScreenClass returned
		// null for one, Find returns null and GetComponent throws.
		HomeBanner(menu.transform.Find(MenuController.Menu_Home).GetComponent<UI_Home>());
		GiftFilterWindow(menu.transform.Find(MenuController.Menu_GiftBox).GetComponent<UI_GiftBox>());
		FriendSortWindow(menu.transform.Find(MenuController.Menu_Friend_FriendList).GetComponent<UI_Friend_FriendList>());
		// This runs after the loop because it moves the onClick_RewardConfirm and onClick_Mission
		// children that WireButtons made for this screen.
		BossEventButtons(menu.transform.Find(MenuController.Menu_Home_BossEventDetail).GetComponent<UI_Home_BossEventDetail>());
		MissionTabs(menu.transform.Find(MenuController.Menu_Mission).GetComponent<UI_Mission>());
		BikeStrengthenButton(menu.transform.Find(MenuController.Menu_Custom_Bike_Selected).GetComponent<UI_Custom_Bike_Selected>());
		SupportSelected(menu.transform.Find(MenuController.Menu_Mission_SupportSelect).GetComponent<UI_SupportSelect>());
		Profile(menu.transform);
		Sliders(menu.transform.Find(MenuController.Menu_Others_GameSetting).GetComponent<UI_Others_GameSetting>());
		// 宝石の購入の前の誕生年月の確認の文
		((GameObject)Field(menu.transform.Find(MenuController.Menu_Shop_Jem).GetComponent<UI_ShopJem>(), "setBirthdayCheck")).AddComponent<UILabel>().text = RebirthUtil.getLocalizedMessage("ShopJem_BIRTHDAY_CHECK");
		FriendSearch(menu.transform.Find(MenuController.Menu_Friend_FriendSearch).GetComponent<UI_FriendSearch>());
		HelpCategory(menu.transform.Find(MenuController.Menu_Others_Help).GetComponent<UI_Others_Help>());
		// MenuController is added only after every screen exists under the object. The object is
		// still inactive, so this component's Awake is deferred as well.
		menu.AddComponent<MenuController>();
		// 画面の素材アイコンを作る (画面はこの下)
		menu.AddComponent<UIIconManager>();
		// Activating the object runs Awake for MenuController, UIIconManager and each screen,
		// whose fields and children are all set by now.
		menu.SetActive(true);

		// 共通のメッセージボックス (ボタンはその中のオブジェクト, 隠れて始まる)
		Dialog(new GameObject("MessageBox").AddComponent<MessageBox>(), "okLabel", "onClick_Ok", "confirmObject", "yesLabel", "onClick_Yes", "yesNoObject", "noLabel", "onClick_No", "yesNoObject");
		// 課金 (ストアの答えはこの名前のオブジェクトへのメッセージ)
		new GameObject("Purchase").AddComponent<Purchase>();
	}

	//!< 画面が出す prefab の中の部品 (prefab に入っていた子, 隠れて始まるものは隠す)
	static void Prefabs()
	{
		// バイク強化の演出: 成功と大成功の絵 (strengthenPattern 1 と 2)
		DirectionStrengthenBike direction = Resources.Load<GameObject>(Constants.ResourcePath.DIRECTION_STRENGTHEN_BIKE).GetComponent<DirectionStrengthenBike>();
		// The arrays hold their children in the order success1, success2 and greatSuccess1,
		// greatSuccess2, and each child is created inactive on the prefab root.
		Wire(direction, "success", new GameObject[] { Child(direction.gameObject, "success1", false), Child(direction.gameObject, "success2", false) });
		Wire(direction, "greatSuccess", new GameObject[] { Child(direction.gameObject, "greatSuccess1", false), Child(direction.gameObject, "greatSuccess2", false) });
		// 素材アイコン: 選ぶボタン, チェックマーク, ボタンの2つの絵
		GameObject icon = Resources.Load<GameObject>(Constants.ResourcePath.MATERIA_ICON_PREFAB);
		Child(icon, "Button", true);
		Child(icon, "IconCheckMark", false);
		Child(icon, "Button0", true);
		Child(icon, "Button1", false);
		// ショップの確認 (MenuManager が開く. ボタンはその中のオブジェクト, 隠れて始まる)
		ShopMessageBox shopBox = Resources.Load<GameObject>(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		ShopBoxParts(shopBox);
		// ShopBoxParts has already added the labels, tweens and yesButton. Dialog now puts
		// NoButton under yesNo and ConfirmationButton under confirm, then hides the box.
		Dialog(shopBox, "NoButton", "onClick_No", "yesNo", "ConfirmationButton", "onClick_Ok", "confirm");
	}

	/// <summary>
	/// Creates a named child under parent with the given active state. A child made with active
	/// false stays hidden even when its parent is shown.
	/// </summary>
	static GameObject Child(GameObject parent, string name, bool active)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		child.SetActive(active);
		return child;
	}

	//!< クリア条件の行のプレハブ: 番号と条件はラベル
	static void ClearConditionRow()
	{
		// The fields read below are cast to GameObject, so they must be GameObject-typed fields of
		// the row prefab's UI_ClearCondition.
		UI_ClearCondition row = Resources.Load<GameObject>(Constants.ResourcePath.UI_CLEAR_CONDITION_PREFAB).GetComponent<UI_ClearCondition>();
		((GameObject)Field(row, "ClearConditionNumber")).AddComponent<UILabel>();
		((GameObject)Field(row, "ClearCondition")).AddComponent<UILabel>();
	}

	//!< ボタン (フィールド, メソッド, 親のフィールド) ごとに UIButtonMessage で box へ
	static void Dialog(Component box, params string[] buttons)
	{
		box.gameObject.AddComponent<UIButtonMessage>();
		// buttons come in triples of field, method and parent field; a count that is not a
		// multiple of 3 runs buttons[i + 2] past the end. For example, okLabel, onClick_Ok,
		// confirmObject moves okLabel's object under confirmObject, and a click on it calls
		// onClick_Ok on the box's object.
		for (int i = 0; i < buttons.Length; i += 3) {
			object field = Field(box, buttons[i]);
			// The field may hold a component, such as a label, or a GameObject; either way its
			// GameObject becomes the button.
			GameObject button = field is Component ? ((Component)field).gameObject : (GameObject)field;
			button.transform.parent = ((GameObject)Field(box, buttons[i + 2])).transform;
			UIButtonMessage message = button.AddComponent<UIButtonMessage>();
			message.target = box.gameObject;
			message.functionName = buttons[i + 1];
		}
		// The box is hidden only after every button is wired. The children keep their own active
		// state and reappear when the box is shown.
		box.gameObject.SetActive(false);
	}

	//!< ショップの確認: 文, 使うクリスタルと残りのクリスタルの数, 窓の出入りの tween, はい/いいえの窓の「はい」
	//!< (コードが切り替えるのは別の yesButton で, それはいつも隠れている)
	static void ShopBoxParts(ShopMessageBox box)
	{
		// message gets both a UILabel and a TweenAlpha on the same object, while addMessageValue
		// and possessionJemValue only get labels.
		GameObject message = (GameObject)Field(box, "message");
		message.AddComponent<UILabel>();
		message.AddComponent<TweenAlpha>();
		((GameObject)Field(box, "addMessageValue")).AddComponent<UILabel>();
		((GameObject)Field(box, "possessionJemValue")).AddComponent<UILabel>();
		foreach (string window in new string[] { "yesNo", "confirm" }) {
			((GameObject)Field(box, window)).AddComponent<TweenAlpha>();
			((GameObject)Field(box, window)).AddComponent<TweenScale>();
		}
		GameObject yes = new GameObject("yesButton");
		yes.transform.parent = ((GameObject)Field(box, "yesNo")).transform;
		UIButtonMessage click = yes.AddComponent<UIButtonMessage>();
		click.target = box.gameObject;
		click.functionName = "onClick_Yes";
	}

	static object Field(Component component, string field)
	{
		// GetField with Instance, Public and NonPublic finds fields declared on the component's
		// runtime type plus public inherited ones, but not private fields of base classes. A name
		// it cannot find yields null, and GetValue then throws a NullReferenceException.
		return component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(component);
	}

	//!< 3D ビューのモデルの絵: 武器ビューは武器だけ, バイクビューはバイクだけを映す (他の部分は持たない).
	//!< 映す絵 (無しの武器, 無しのバイク) は Body と mesh/mesh_light を持つ
	static void ViewModels()
	{
		ViewModel(UI_Custom_Weapon_View.MODEL_PREFAB, "m_weapon");
		ViewModel(UI_Custom_Bike_View.MODEL_PREFAB, "m_bike");
		foreach (string path in new string[] { "WeaponHD/dmy_none/dmy_none", "ItemHD/bike_dmy/bike_dmy" }) {
			// The load result is cast to GameObject, so each path must load a GameObject.
			Transform art = ((GameObject)ResourceLoader.instance().load(path)).transform;
			new GameObject("Body").transform.parent = art;
			// mesh_light sits under mesh rather than directly under the model, giving the path
			// mesh/mesh_light.
			Transform mesh = new GameObject("mesh").transform;
			mesh.parent = art;
			new GameObject("mesh_light").transform.parent = mesh;
		}
	}

	static void ViewModel(string path, string part)
	{
		mbCommonModel2 model = Resources.Load<GameObject>(path).GetComponent<mbCommonModel2>();
		foreach (string field in new string[] { "m_diorama", "m_weapon", "m_bike", "m_chara" }) {
			// With part m_weapon, for example, m_weapon is kept and the objects of m_diorama,
			// m_bike and m_chara are destroyed. Each dropped field is then set to null so it reads
			// null afterwards.
			if (field != part) {
				UnityEngine.Object.DestroyImmediate(((Component)Field(model, field)).gameObject);
				Wire(model, field, null);
			}
		}
	}

	//!< バイクの詳細の強化ボタン: 表示はその子 "Label"
	static void BikeStrengthenButton(UI_Custom_Bike_Selected selected)
	{
		// buttonStrengthen is a GameObject field while buttonStrengthenLabel is a UILabel. The
		// label's object is renamed and moved under the button, and the button's click calls
		// onClick_Strengthen on the screen's object.
		GameObject button = (GameObject)Field(selected, "buttonStrengthen");
		GameObject label = ((UILabel)Field(selected, "buttonStrengthenLabel")).gameObject;
		label.name = "Label";
		label.transform.parent = button.transform;
		UIButtonMessage message = button.AddComponent<UIButtonMessage>();
		message.target = selected.gameObject;
		message.functionName = "onClick_Strengthen";
	}

	//!< ホームのバナー: ページはスクロールビューの中, 左右の矢印のボタン, 自動でページを送る間隔 (秒)
	static void HomeBanner(UI_Home home)
	{
		// scrollBanner holds the UI_ScrollBanner. Its page grid is then moved under the transform
		// of its own scroll view.
		UI_ScrollBanner banner = (UI_ScrollBanner)Field(home, "scrollBanner");
		((UIGrid)Field(banner, "bannerPagesGrid")).transform.parent = ((UIScrollView)Field(banner, "scrollView")).transform;
		// The onClick_ children of UI_ScrollBanner go under the banner's object, and their clicks
		// are sent to that object.
		WireButtons(banner.gameObject, typeof(UI_ScrollBanner));
		// 5f is passed as a boxed float, so autoNextPageSeconds must be a float field.
		Wire(banner, "autoNextPageSeconds", 5f);
	}

	//!< ギフトボックス: 一覧はスクロールビューの中身の中 (行の押下は3つ上の画面へ). 絞り込みの窓: 選んだ種類は画面へ. 隠れて始まる
	static void GiftFilterWindow(UI_GiftBox giftBox)
	{
		Transform contents = new GameObject("Contents").transform;
		// The list parent ends up under Contents, and Contents under scrollView, all before the
		// menu is activated.
		contents.parent = ((GameObject)Field(giftBox, "scrollView")).transform;
		((GameObject)Field(giftBox, "parent")).transform.parent = contents;
		GameObject window = (GameObject)Field(giftBox, "filterWindow");
		// The window is deactivated on itself, so it stays hidden when the menu object is
		// activated later.
		window.SetActive(false);
		Wire(window.AddComponent<UI_GiftFilterWindow>(), "target", giftBox.gameObject);
	}

	//!< フレンド一覧の並べ替えの窓: 選んだ並べ替えは画面へ, 戻るボタン. 隠れて始まる
	static void FriendSortWindow(UI_Friend_FriendList list)
	{
		GameObject window = (GameObject)Field(list, "friendSortWindow");
		// This follows the same pattern as the gift filter window: the window is hidden on itself,
		// target is set to the screen's object, and then its buttons are added.
		window.SetActive(false);
		Wire(window.AddComponent<UI_FriendSortWindow>(), "target", list.gameObject);
		WireButtons(window, typeof(UI_FriendSortWindow));
	}

	//!< ボスイベントの詳細: 報酬とミッションのボタンはそれぞれの表示の中
	static void BossEventButtons(UI_Home_BossEventDetail detail)
	{
		// Both names are children that WireButtons created for this screen's onClick_RewardConfirm
		// and onClick_Mission methods, and Find only sees direct children.
		detail.transform.Find("onClick_RewardConfirm").parent = ((GameObject)Field(detail, "RewardButton")).transform;
		detail.transform.Find("onClick_Mission").parent = ((GameObject)Field(detail, "MissionButton")).transform;
	}

	//!< 一覧の行のプレハブでアイコンの場所に付いていた部品
	static void RowIcons()
	{
		// Both gift box list row prefabs carry a UI_GiftBoxItem whose icon object gets an
		// AssetBundleIcon; the mission clear row's icon gets a UI_Icon instead.
		foreach (string path in new string[] { Constants.ResourcePath.UI_GIFT_BOX_LIST_ITEM_PREFAB, Constants.ResourcePath.UI_GIFT_BOX_COMPLETE_LIST_ITEM_PREFAB }) {
			((GameObject)Field(Resources.Load<GameObject>(path).GetComponent<UI_GiftBoxItem>(), "icon")).AddComponent<AssetBundleIcon>();
		}
		((GameObject)Field(Resources.Load<GameObject>(Constants.ResourcePath.UI_MISSION_CLEAR_INFO_ITEM_PREFAB).GetComponent<UI_MissionClearInfoItem>(), "icon")).AddComponent<UI_Icon>();
	}

	//!< 画面のボタン: 引数のない public な onClick_* ごとに, その名前の子 (UIButtonMessage で画面へ)
	static void WireButtons(GameObject contents, Type screen)
	{
		// GetMethods with Instance and Public includes public methods inherited from base classes,
		// so base-class onClick_ handlers get buttons too. Methods that take parameters are
		// skipped.
		foreach (MethodInfo method in screen.GetMethods(BindingFlags.Instance | BindingFlags.Public)) {
			if (method.Name.StartsWith("onClick_") && method.GetParameters().Length == 0) {
				// For example, a public void onClick_Back() yields a child named onClick_Back, and
				// its click sends onClick_Back to contents.
				GameObject button = new GameObject(method.Name);
				button.transform.parent = contents.transform;
				UIButtonMessage message = button.AddComponent<UIButtonMessage>();
				message.target = contents;
				message.functionName = method.Name;
			}
		}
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

	//!< ミッションのタブ (通常, デイリー, イベント) の雛形
	static void MissionTabs(UI_Mission mission)
	{
		List<GameObject> tabs = new List<GameObject>();
		foreach (string caption in new string[] { "NORMAL", "DAILY", "EVENT" }) {
			GameObject tab = new GameObject(caption);
			// The three tabs are created inactive, each with a UILabel showing its caption and a
			// UIButtonMessage whose target and function are not set here.
			tab.SetActive(false);
			tab.AddComponent<UILabel>().text = caption;
			tab.AddComponent<UIButtonMessage>();
			tab.AddComponent<PermanentBackButton>();
			tabs.Add(tab);
		}
		// tabsList keeps the order NORMAL, DAILY, EVENT.
		Wire(mission, "tabsList", tabs);
	}

	//!< サポーター選択の選んだキャラの表示 (名前, レベル, 絵, スキル 2 つ)
	static void SupportSelected(UI_SupportSelect select)
	{
		UI_SupportSelect.SelectCharacter selected = new UI_SupportSelect.SelectCharacter();
		// label creates a child of the screen named after its argument and returns the UILabel
		// added to that child.
		Func<string, UILabel> label = name => { GameObject go = new GameObject(name); go.transform.parent = select.transform; return go.AddComponent<UILabel>(); };
		selected.name = label("selectedName");
		selected.level = label("selectedLevel");
		// image is the GameObject of a labelled child, and skillIcons is an empty array rather
		// than null.
		selected.image = label("selectedImage").gameObject;
		selected.skillName = new UILabel[] { label("skillName1"), label("skillName2") };
		selected.skillEffect = new UILabel[] { label("skillEffect1"), label("skillEffect2") };
		selected.skillIcons = new GameObject[0];
		// selected is a public field, so it is assigned directly instead of through Wire.
		select.selected = selected;
	}

	//!< 音量のスライダー: 値が変わると画面の onValueChange_*
	static void Sliders(UI_Others_GameSetting setting)
	{
		// For example, Bgm reads the bgmSlider field and adds onValueChange_Bgm on the screen as
		// its change handler; Se and Voice follow the same pattern.
		foreach (string kind in new string[] { "Bgm", "Se", "Voice" }) {
			((UISlider)Field(setting, kind.ToLower() + "Slider")).onChange.Add(new EventDelegate(setting, "onValueChange_" + kind));
		}
	}

	//!< プロフィール: 名前とコメントの長さの上限, ユーザー設定の中の国籍の窓
	static void Profile(Transform menu)
	{
		// Both limits are passed as boxed ints, so the two fields must be int-typed.
		Wire(menu.Find(MenuController.Menu_Others_ChangeName).GetComponent<UI_OthersChangeName>(), "maxNameLength", 12);
		Wire(menu.Find(MenuController.Menu_Others_ChangeComment).GetComponent<UI_OthersChangeComment>(), "maxCommentLength", 40);
		// The nationality window is a new child of the UserSetting screen, and its onClick_
		// buttons are targeted at the window object itself.
		GameObject window = new GameObject("NationalityWindow");
		window.transform.parent = menu.Find(MenuController.Menu_Others_UserSetting);
		UI_NationalityWindow nationality = window.AddComponent<UI_NationalityWindow>();
		WireButtons(window, typeof(UI_NationalityWindow));
		((UIPopupList)Field(nationality, "NationalityPopup")).onChange.Add(new EventDelegate(nationality, "onChange_Nationality"));
		// The comment screen is looked up a second time so that submitting its comment input calls
		// onSubmit_InputComment.
		UI_OthersChangeComment comment = menu.Find(MenuController.Menu_Others_ChangeComment).GetComponent<UI_OthersChangeComment>();
		((UIInput)Field(comment, "comment")).onSubmit.Add(new EventDelegate(comment, "onSubmit_InputComment"));
	}

	//!< フレンド検索: 探す ID を入れる欄 (入れ終えると画面へ)
	static void FriendSearch(UI_FriendSearch search)
	{
		((GameObject)Field(search, "yourId")).AddComponent<UIInput>().onSubmit.Add(new EventDelegate(search, "onSearchId"));
	}

	//!< ヘルプの大分類の雛形 (隠れて始まる): 名前の UILabel, 押すと自分の UI_HelpCategory へ
	static void HelpCategory(UI_Others_Help help)
	{
		GameObject template = (GameObject)Field(help, "largeCategory");
		// The template is hidden on itself so it stays hidden when the menu is activated.
		template.SetActive(false);
		((GameObject)Field(template.AddComponent<UI_HelpCategory>(), "label")).AddComponent<UILabel>();
		template.AddComponent<UIButtonMessage>().functionName = "onClick_HelpCategory";
	}

	//!< プレハブの窓と行に付いていた部品: ヘルプとクレジットの窓, その横のメニュー, ID 検索の結果の窓, フレンド申請の行の名前, レベル, 最終ログイン, コメント, アイコン, 実績の行の受け取るボタン
	static void Windows()
	{
		// These three lines add components to the prefab roots themselves, not to their children.
		Resources.Load<GameObject>("Information4Help").AddComponent<Information4HelpMenuAgent>();
		Resources.Load<GameObject>(Builder.Path.mainMenu).AddComponent<MenuAgent>();
		Resources.Load<GameObject>("FriendsSearchResult").AddComponent<UI_FriendsSearchResult>();
		UI_FriendReceiveUser row = Resources.Load<GameObject>(Constants.ResourcePath.UI_FRIEND_REQUEST_USER_PREFAB).GetComponent<UI_FriendReceiveUser>();
		foreach (string label in new string[] { "name", "level", "lastLogin", "description" }) {
			((GameObject)Field(row, label)).AddComponent<UILabel>();
		}
		((GameObject)Field(row, "userIcon")).AddComponent<AssetBundleIcon>();
		// 実績の行: 押せるのは受け取るボタン (表示はボタンの中). クリアしていない行ではボタンと一緒に隠れる
		UI_AchievementItem achievement = Resources.Load<GameObject>(Constants.ResourcePath.UI_ACHIEVEMENT_ITEM_PREFAB).GetComponent<UI_AchievementItem>();
		// DestroyImmediate removes the root's UIButtonMessage at once, before a new one is added
		// on the receive button.
		UnityEngine.Object.DestroyImmediate(achievement.GetComponent<UIButtonMessage>());
		GameObject receive = ((UIButton)Field(achievement, "receiveButton")).gameObject;
		// The label goes under the button and the button under receiveButtonObj, so hiding
		// receiveButtonObj hides both.
		receive.transform.parent = ((GameObject)Field(achievement, "receiveButtonObj")).transform;
		((UILabel)Field(achievement, "receiveButtonLabel")).transform.parent = receive.transform;
		UIButtonMessage click = receive.AddComponent<UIButtonMessage>();
		click.target = achievement.gameObject;
		click.functionName = "onClick_Receive";
	}

	//!< シーン (行はプレハブ) で画面のフィールドのオブジェクトに付いていた部品: 画面 (またはプレハブの名前), フィールド, 部品のクラス
	static readonly string[][] s_ScreenParts = {
		new string[] { "Menu_Mission", "tabs", "CarouselObjectDB" },
		new string[] { "Menu_Friend_IDSearch", "userId", "UIInput" },
		new string[] { "Menu_Shop_Jem", "FreeCountJem", "UILabel" },
		new string[] { "Menu_Others", "CooperationButtons", "3" },
		new string[] { "Menu_Others", "gpgsButton", "UIButtonMessage" },
		new string[] { "Menu_Others", "gpgsButtonMessage", "UILabel" },
		new string[] { "Menu_MissionSelect", "missionName", "UILabel" },
		new string[] { "Menu_MissionSelect", "useGasoline", "UILabel" },
		new string[] { "Menu_MissionSelect", "sponsorDescription", "UILabel" },
		new string[] { "Menu_MissionSelect", "missionPointLabel", "UILabel" },
		new string[] { "Menu_Custom_TopWeapon", "weaponParent", "StrengthenWeaponGrid" },
		new string[] { "Menu_Custom_TopWeapon", "scrollView", "UIScrollView" },
		new string[] { "Menu_Custom_Weapon_Selected", "materia", "4" },
		new string[] { "Menu_Custom_Weapon_Selected", "materiaLockIcon", "4" },
		new string[] { "Menu_Custom_Weapon_Selected", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_CreateList", "parent", "UnlockWeaponGrid" },
		new string[] { "Menu_Custom_Weapon_CreateList", "scrollView", "UIScrollView" },
		new string[] { "Menu_Custom_Weapon_CreateList", "sort", "UIButtonSoundSupport" },
		new string[] { "Menu_Custom_Weapon_Create", "feverParent", "FeverGauge" },
		new string[] { "Menu_Custom_Weapon_Create", "weaponMateria", "4" },
		new string[] { "Menu_Custom_Weapon_ResultCreate", "iconBackground", "UISprite" },
		new string[] { "Menu_Custom_Weapon_ResultCreate", "materia", "4" },
		new string[] { "Menu_Custom_Weapon_ResultCreate", "materiaLock", "4" },
		new string[] { "Menu_Custom_Weapon_ResultCreate", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_Create", "materiaLock", "4" },
		new string[] { "Menu_Custom_Weapon_Create", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_Strengthen", "feverParent", "FeverGauge" },
		new string[] { "Menu_Custom_Weapon_Strengthen", "weaponMateria", "4" },
		new string[] { "Menu_Custom_Weapon_Strengthen", "weaponMateriaLockIcon", "4" },
		new string[] { "Menu_Custom_Weapon_Strengthen", "weaponMateriaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_ResultStrengthen", "materiaLockIcon", "4" },
		new string[] { "Menu_Custom_Weapon_ResultStrengthen", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_Decomposition", "feverParent", "FeverGauge" },
		new string[] { "Menu_Custom_Weapon_OverLimit", "feverParent", "FeverGauge" },
		new string[] { "Menu_Custom_Weapon_OverLimit", "materia", "4" },
		new string[] { "Menu_Custom_Weapon_OverLimit", "materiaLock", "4" },
		new string[] { "Menu_Custom_Weapon_OverLimit", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_OverLimitWeaponMaterial", "scrollView", "UIScrollView" },
		new string[] { "Menu_Custom_Weapon_OverLimitWeaponMaterial", "scrollView", "UIGrid" },
		new string[] { "Menu_Custom_Weapon_OverLimitWeaponMaterial", "feverParent", "FeverGauge" },
		new string[] { "Menu_Custom_Weapon_ResultOverLimit", "materiaLock", "4" },
		new string[] { "Menu_Custom_Weapon_ResultOverLimit", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "materiaIcons", "4 UI_Icon" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "weaponMateriaLock", "4" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "materiaConnections", "4" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "materiaValues", "4" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "materiaLevels", "4" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "equipMateriaButton", "4" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "customBoxParent", "ChangeWeaponMateriaGrid" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "scrollView", "UIDraggablePanel" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "equipMateriaIcon", "UI_Icon" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "equipMateriaName", "UILabel" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "equipMateriaLevel", "UILabel" },
		new string[] { "Menu_Custom_Weapon_ChangeMateria", "equipMateriaInfo", "UILabel" },
		new string[] { "Menu_Custom_Weapon_Decomposition", "materia", "4" },
		new string[] { "Menu_Custom_Weapon_Decomposition", "materiaLock", "4" },
		new string[] { "Menu_Custom_Weapon_Decomposition", "materiaBackGround", "4" },
		new string[] { "Menu_Custom_TopBike", "bikeParent", "BikeGrid" },
		new string[] { "Menu_Custom_Bike_Selected", "icon", "UI_Icon" },
		new string[] { "Menu_Custom_Materia_Evolve", "beforeIcon", "UI_Icon" },
		new string[] { "Menu_Custom_Materia_Evolve", "afterIcon", "UI_Icon" },
		new string[] { "Menu_Custom_Materia_ResultEvolve", "icon", "UI_Icon" },
		new string[] { "Menu_Custom_Bike_View", "icon", "UI_Icon" },
		new string[] { "Menu_Custom_Bike_ResultStrengthen", "icon", "UI_Icon" },
		new string[] { "Menu_Custom_Bike_ResultCreate", "icon", "UI_Icon" },
		new string[] { "Menu_Custom_Bike_OverLimit", "icon", "UI_Icon" },
		new string[] { "Menu_Custom_Bike_ResultOverLimit", "icon", "UI_Icon" },
		new string[] { "Menu_Custom_Bike_CreateList", "bikeParent", "UnlockBikeGrid" },
		new string[] { "Menu_Custom_ChangeEquip_Bike", "bikeParent", "BikeGrid" },
		new string[] { "Menu_Custom_ChangeEquip_Weapon", "parent", "ChangeEquipWeaponGrid" },
		new string[] { "Menu_Custom_ChangeEquip", "weaponName", "UILabel" },
		new string[] { "Menu_Custom_ChangeEquip", "weaponLevel", "UILabel" },
		new string[] { "Menu_Custom_ChangeEquip", "bikeName", "UILabel" },
		new string[] { "Menu_Custom_ChangeEquip", "bikeClass", "UILabel" },
		new string[] { "Menu_Friend_FriendList", "parent", "FriendGrid" },
		new string[] { "Menu_Home_GiftBox", "parent", "GiftGrid" },
		new string[] { "Menu_Friend_AcceptList", "requestNum", "UILabel" },
		new string[] { "Menu_Friend_RequestList", "requestNum", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "characterName", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "characterLevel", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "balloon", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "nextSortieTime", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "nextTalkTime", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "ap", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "NextLevel", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "talkResult", "UILabel" },
		new string[] { "Menu_Address_SkillList", "supportName", "UILabel" },
		new string[] { "Menu_Address_SkillList", "supportLevel", "UILabel" },
		new string[] { "Menu_Address_CharacterInfo", "supportSkill", "2 UILabel" },
		new string[] { "UI_SupportItem", "SupportSlillLvText", "2" },
		new string[] { "UI_SkillListItem", "skillName", "UILabel" },
		new string[] { "UI_SkillListItem", "skilllevel", "UILabel" },
		new string[] { "UI_SkillListItem", "needLevel", "UILabel" },
		new string[] { "UI_SkillListItem", "skillDescription", "UILabel" },
	};

	//!< 画面の中の窓 (隠れて始まる) に入っていた部品: 画面, 窓のフィールド, 中のもの (フィールドかボタンの名前)
	static readonly string[][] s_WindowContents = {
		new string[] { "Menu_Shop_Jem", "setBirthdayCheck", "onClick_SetBirthdayStartInput" },
		new string[] { "Menu_Shop_Jem", "setBirthdayInput", "birthYearLabel", "birthMonthLabel", "onClick_UpBirthYear", "onClick_DownBirthYear", "onClick_UpBirthMonth", "onClick_DownBirthMonth", "onClick_SetBirthdayFinishInput" },
		new string[] { "Menu_Shop_Jem", "setBirthdaySubmit", "checkBirthYearMonth", "onClick_SetBirthdaySubmit", "onClick_SetBirthdaySubmitBack" },
		new string[] { "Menu_Others_SelectUserIcon", "confirmWindow", "beforeIcon", "afterIcon", "onClick_Decide", "onClick_Cancel" },
	};

	static void WindowContents(Component screen)
	{
		foreach (string[] row in s_WindowContents) {
			// Rows are compared with the screen's object name, so several rows can serve one
			// screen; Menu_Shop_Jem has three.
			if (row[0] != screen.gameObject.name) {
				continue;
			}
			// The window field must hold a GameObject. Each later column names a direct child of
			// the screen that is moved into that window, for example onClick_SetBirthdayStartInput
			// into setBirthdayCheck.
			Transform window = ((GameObject)Field(screen, row[1])).transform;
			for (int i = 2; i < row.Length; i++) {
				// Transform.Find only checks direct children, so a name that was already moved or
				// never created returns null and the parent assignment throws.
				screen.transform.Find(row[i]).parent = window;
			}
		}
	}

	//!< 並べ替えの窓: 画面, 画面の sortWindow に付いていた部品 (とそのボタン), 部品の一覧の親のフィールド, 画面のそのフィールド (target は画面)
	static readonly string[][] s_SortWindows = {
		new string[] { "Menu_Custom_TopBike", "UI_StrengthenBikeSortWindow", "bikeParent", "bikeParent" },
		new string[] { "Menu_Custom_TopWeapon", "UI_StrengthenWeaponSortWindow", "weaponParent", "weaponParent" },
		new string[] { "Menu_Custom_Bike_CreateList", "UI_CreateBikeSortWindow", null, null },
		new string[] { "Menu_Custom_ChangeEquip_Weapon", "UI_ChangeEquipWeaponSortWindow", "weaponParent", "parent" },
	};

	static void SortWindow(Component screen)
	{
		foreach (string[] row in s_SortWindows) {
			if (row[0] != screen.gameObject.name) {
				continue;
			}
			// The window class is looked up by name in MenuController's assembly and added to the
			// object held in the screen's sortWindow field.
			Component window = ((GameObject)Field(screen, "sortWindow")).AddComponent(typeof(MenuController).Assembly.GetType(row[1]));
			Wire(window, "target", screen.gameObject);
			// target holds the screen's object, while the window's onClick_ buttons are sent to
			// the window's own object.
			WireButtons(window.gameObject, window.GetType());
			// A null third column, as for Menu_Custom_Bike_CreateList, copies no list field.
			// Otherwise, for example, Menu_Custom_ChangeEquip_Weapon sets the window's
			// weaponParent to the screen's parent value.
			if (row[2] != null) {
				Wire(window, row[2], Field(screen, row[3]));
			}
		}
	}

	/// <summary>
	/// The third column of an s_ScreenParts row is either a class name, which is added to the named
	/// field's object, or a count with an optional class name, which fills the field with that many
	/// new children. For example, materiaIcons with "4 UI_Icon" gives children materiaIcons0 to
	/// materiaIcons3, each with a UISprite and a UI_Icon.
	/// </summary>
	static void WireParts(Component screen)
	{
		foreach (string[] part in s_ScreenParts) {
			int count;
			if (part[0] != screen.gameObject.name) {
				continue;
			}
			string[] spec = part[2].Split(' ');
			if (int.TryParse(spec[0], out count)) {
				// 数のときは, その数の空の子を並べた配列かリスト (GameObject の子はスロットの絵: UISprite と, あればその後の部品付き)
				FieldInfo field = screen.GetType().GetField(part[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// Arrays give their element type; any other field type is treated as generic and
				// its first type argument is used, so List<GameObject> gives GameObject.
				Type element = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType.GetGenericArguments()[0];
				Array array = Array.CreateInstance(element, count);
				for (int i = 0; i < count; i++) {
					GameObject child = new GameObject(part[1] + i);
					child.transform.parent = screen.transform;
					// For component elements the child gets that component and the array holds it.
					// The UISprite and the optional class only apply to GameObject elements, so a
					// class after the count is ignored when the element is a component.
					array.SetValue(element == typeof(GameObject) ? (object)child : child.AddComponent(element), i);
					if (element == typeof(GameObject)) {
						child.AddComponent<UISprite>();
						if (spec.Length > 1) {
							// Class names are looked up in MenuController's assembly first, then
							// in UIScrollView's.
							child.AddComponent(typeof(MenuController).Assembly.GetType(spec[1]) ?? typeof(UIScrollView).Assembly.GetType(spec[1]));
						}
					}
				}
				// A list field is built by passing the typed array to the list type's constructor,
				// which takes it as an IEnumerable of the element type.
				field.SetValue(screen, field.FieldType.IsArray ? array : Activator.CreateInstance(field.FieldType, array));
			} else {
				object field = Field(screen, part[1]);
				// A row with a class name adds that component to the field's object, whether the
				// field holds a GameObject or a component. Rows repeated for one field, like the
				// two scrollView rows, add both classes.
				GameObject owner = field is Component ? ((Component)field).gameObject : (GameObject)field;
				owner.AddComponent(typeof(MenuController).Assembly.GetType(part[2]) ?? typeof(UIScrollView).Assembly.GetType(part[2]));
			}
		}
	}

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
		// Aliases are keyed by the constant's name. Without an alias, two names are tried: UI_
		// plus the value after Menu_, then UI_ plus the constant's name after Menu_; a constant
		// Menu_X valued Menu_Y tries UI_Y, then UI_X. Both strings must be at least 5 characters
		// long, or Substring throws.
		string[] names = s_ScreenAlias.TryGetValue(constName, out alias) ? new string[] { alias }
			: new string[] { "UI_" + menuName.Substring("Menu_".Length), "UI_" + constName.Substring("Menu_".Length) };
		foreach (string name in names) {
			Type type = typeof(MenuController).Assembly.GetType(name);
			// A type only counts if it derives from MenuContents; a type that is found but does
			// not is skipped, and the next name is tried.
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
		// The value must be assignable to the field's type, such as a boxed float for
		// autoNextPageSeconds, or SetValue throws ArgumentException. A missing field name fails at
		// the null FieldInfo, as in Field.
		component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(component, value);
	}
}
