using UnityEngine;
using System.Collections.Generic;

public class MenuController : UniqueComponent<MenuController>
{
	/// <summary>
	/// Every constant's value equals its name, except the Menu_GiftBox through
	/// Menu_EventDetailRanking group.
	/// </summary>
	public const string Menu_Home								= "Menu_Home";
	public const string Menu_Home_BossEventDetail				= "Menu_Home_BossEventDetail";
	public const string Menu_Address							= "Menu_Address";

	public const string Menu_Custom								= "Menu_Custom";
	public const string Menu_Friend								= "Menu_Friend";
	public const string Menu_Mission							= "Menu_Mission";
	public const string Menu_Others								= "Menu_Others";
	public const string Menu_Shop								= "Menu_Shop";

	public const string Menu_Others_Help						= "Menu_Others_Help";
	public const string Menu_Others_Credit						= "Menu_Others_Credit";
	public const string Menu_Others_UserSetting					= "Menu_Others_UserSetting";
	public const string Menu_Others_SelectUserIcon				= "Menu_Others_SelectUserIcon";
	public const string Menu_Others_Language					= "Menu_Others_Language";
	public const string Menu_Others_SerialCode					= "Menu_Others_SerialCode";
	public const string Menu_Others_Profile						= "Menu_Others_Profile";
	public const string Menu_Others_ChangeComment				= "Menu_Others_ChangeComment";
	public const string Menu_Others_ChangeName					= "Menu_Others_ChangeName";
	public const string Menu_Others_GameSetting					= "Menu_Others_GameSetting";
	public const string Menu_Others_AchievementList				= "Menu_Others_AchievementList";
	public const string Menu_Others_UsePolicy					= "Menu_Others_UsePolicy";
	public const string Menu_Others_License						= "Menu_Others_License";
	public const string Menu_Others_DataBackup						= "Menu_Others_DataBackup";
	public const string Menu_Others_FriendCode						= "Menu_Others_FriendCode";

	/// <summary>
	/// These names drop "Home" but their values keep it, e.g. Menu_GiftBox is "Menu_Home_GiftBox".
	/// Code that compares against the raw string must use the value.
	/// </summary>
	public const string Menu_GiftBox							= "Menu_Home_GiftBox";
	public const string Menu_InformationList					= "Menu_Home_InformationList";
	public const string Menu_EventDetail						= "Menu_Home_EventDetail";
	public const string Menu_EventDetailReward					= "Menu_Home_EventDetailReward";
	public const string Menu_EventDetailRanking					= "Menu_Home_EventDetailRanking";

	public const string Menu_MissionSelect						= "Menu_MissionSelect";
	public const string Menu_Mission_EnemyInfo					= "Menu_Mission_EnemyInfo";
	public const string Menu_Mission_ClearInfo					= "Menu_Mission_ClearInfo";
	public const string Menu_Mission_SupportSelect				= "Menu_Mission_SupportSelect";
	public const string Menu_Mission_EventMissionList			= "Menu_Mission_EventMissionList";
	public const string Menu_Mission_EventMissionSelect			= "Menu_Mission_EventMissionSelect";
	public const string Menu_Mission_EventMissionReward			= "Menu_Mission_EventMissionReward";

	public const string Menu_Friend_AcceptList					= "Menu_Friend_AcceptList";
	public const string Menu_Friend_BulletinBoard				= "Menu_Friend_BulletinBoard";
	public const string Menu_Friend_FriendList					= "Menu_Friend_FriendList";
	public const string Menu_Friend_FriendSearch				= "Menu_Friend_FriendSearch";
	public const string Menu_Friend_IDSearch					= "Menu_Friend_IDSearch";
	public const string Menu_Friend_InviteCode					= "Menu_Friend_InviteCode";
	public const string Menu_Friend_RequestList					= "Menu_Friend_RequestList";

	public const string Menu_Custom_TopWeapon					= "Menu_Custom_TopWeapon";
	public const string Menu_Custom_TopMateria					= "Menu_Custom_TopMateria";
	public const string Menu_Custom_TopBike						= "Menu_Custom_TopBike";
	public const string Menu_Custom_TopCostume					= "Menu_Custom_TopCostume";
	public const string Menu_Custom_TopMaterial					= "Menu_Custom_TopMaterial";

	public const string Menu_Custom_Weapon_Selected				= "Menu_Custom_Weapon_Selected";
	public const string Menu_Custom_Weapon_Create				= "Menu_Custom_Weapon_Create";
	public const string Menu_Custom_Weapon_CreateList			= "Menu_Custom_Weapon_CreateList";
	public const string Menu_Custom_Weapon_ResultCreate			= "Menu_Custom_Weapon_ResultCreate";
	public const string Menu_Custom_Weapon_Strengthen			= "Menu_Custom_Weapon_Strengthen";
	public const string Menu_Custom_Weapon_ResultStrengthen		= "Menu_Custom_Weapon_ResultStrengthen";
	public const string Menu_Custom_Weapon_Decomposition		= "Menu_Custom_Weapon_Decomposition";
	public const string Menu_Custom_Weapon_ResultDecomposition	= "Menu_Custom_Weapon_ResultDecomposition";
	public const string Menu_Custom_Weapon_OverLimit			= "Menu_Custom_Weapon_OverLimit";
	public const string Menu_Custom_Weapon_OverLimitWeaponMaterial = "Menu_Custom_Weapon_OverLimitWeaponMaterial";
	public const string Menu_Custom_Weapon_ResultOverLimit		= "Menu_Custom_Weapon_ResultOverLimit";
	public const string Menu_Custom_Weapon_ChangeMateria		= "Menu_Custom_Weapon_ChangeMateria";
	public const string Menu_Custom_Weapon_View					= "Menu_Custom_Weapon_View";

	public const string Menu_Custom_ChangeEquip					= "Menu_Custom_ChangeEquip";
	public const string Menu_Custom_ChangeEquip_Weapon			= "Menu_Custom_ChangeEquip_Weapon";
	public const string Menu_Custom_ChangeEquip_Bike			= "Menu_Custom_ChangeEquip_Bike";

	public const string Menu_Custom_Materia_Selected			= "Menu_Custom_Materia_Selected";
	public const string Menu_Custom_Materia_Evolve				= "Menu_Custom_Materia_Evolve";
	public const string Menu_Custom_Materia_EvolveMaterial		= "Menu_Custom_Materia_EvolveMaterial";
	public const string Menu_Custom_Materia_ResultEvolve		= "Menu_Custom_Materia_ResultEvolve";
	public const string Menu_Custom_Materia_Strengthen			= "Menu_Custom_Materia_Strengthen";
	public const string Menu_Custom_Materia_StrengthenMaterial	= "Menu_Custom_Materia_StrengthenMaterial";
	public const string Menu_Custom_Materia_ResultStrengthen	= "Menu_Custom_Materia_ResultStrengthen";
	public const string Menu_Custom_Materia_SellList			= "Menu_Custom_Materia_SellList";
	public const string Menu_Custom_Materia_SellCheck			= "Menu_Custom_Materia_SellCheck";

	public const string Menu_Custom_Material_Selected			= "Menu_Custom_Material_Selected";
	public const string Menu_Custom_Material_WayOfTaken			= "Menu_Custom_Material_WayOfTaken";
	public const string Menu_Custom_Material_Sell				= "Menu_Custom_Material_Sell";
	public const string Menu_Custom_Material_SellList			= "Menu_Custom_Material_SellList";

	public const string Menu_Custom_Bike_Selected				= "Menu_Custom_Bike_Selected";
	public const string Menu_Custom_Bike_Create					= "Menu_Custom_Bike_Create";
	public const string Menu_Custom_Bike_CreateList				= "Menu_Custom_Bike_CreateList";
	public const string Menu_Custom_Bike_ResultCreate			= "Menu_Custom_Bike_ResultCreate";
	public const string Menu_Custom_Bike_Strengthen				= "Menu_Custom_Bike_Strengthen";
	public const string Menu_Custom_Bike_ResultStrengthen		= "Menu_Custom_Bike_ResultStrengthen";
	public const string Menu_Custom_Bike_Decomposition			= "Menu_Custom_Bike_Decomposition";
	public const string Menu_Custom_Bike_ResultDecomposition	= "Menu_Custom_Bike_ResultDecomposition";
	public const string Menu_Custom_Bike_OverLimit				= "Menu_Custom_Bike_OverLimit";
	public const string Menu_Custom_Bike_OverLimitBikeMaterial	= "Menu_Custom_Bike_OverLimitBikeMaterial";
	public const string Menu_Custom_Bike_ResultOverLimit		= "Menu_Custom_Bike_ResultOverLimit";
	public const string Menu_Custom_Bike_View					= "Menu_Custom_Bike_View";

	public const string Menu_Address_CharacterInfo				= "Menu_Address_CharacterInfo";
	public const string Menu_Address_SkillList					= "Menu_Address_SkillList";

	public const string Menu_Shop_Jem							= "Menu_Shop_Jem";

	
	/// <summary>
	/// String keys with the default comparer, so names must match exactly, including case.
	/// </summary>
	Dictionary<string, MenuContents>	menuNode;
	/// <summary>
	/// Each screen as it was first built, for building it anew once it has destroyed itself.
	/// </summary>
	Dictionary<string, GameObject>		menuPrefab;
	
	/// <summary>
	/// Set per scene object in the inspector.
	/// </summary>
	[SerializeField]
	float fadeSecond;
	string currentMenuName;
	List<string> menuStack;
	GameObject activeWindow;
	MenuContents fadeInTarget;
	MenuContents fadeOutTarget;
	GameObject menuParent;
	Camera mainMenuCamera;

	/// <summary>
	/// Static, so it is shared by every MenuController rather than held per instance.
	/// </summary>
	static MessageBox.ClickEventHandler clickEvent;
	

	string CurrentMenuName { set { this.currentMenuName = value; } }
	/// <summary>
	/// The public setter replaces the whole list reference rather than editing the current stack.
	/// </summary>
	public List<string> MenuStack { get { return this.menuStack; } set { this.menuStack = value; } }
	GameObject ActiveWindow { set { this.activeWindow = value; } }
	/// <summary>
	/// Separate fields for the incoming and the outgoing screen.
	/// </summary>
	MenuContents FadeInTarget  { set { this.fadeInTarget = value; } }
	MenuContents FadeOutTarget  { set { this.fadeOutTarget = value; } }
	GameObject MenuParent  { set { this.menuParent = value; } }
	Camera MainMenuCamera  { set { this.mainMenuCamera = value; } }
	
	
	protected override void initialize()
	{
		// Every screen under this object is registered by its GameObject name (its Menu_* value).
		this.menuNode = new Dictionary<string, MenuContents>();
		this.menuPrefab = new Dictionary<string, GameObject>();
		this.menuStack = new List<string>();
		foreach( MenuContents contents in this.GetComponentsInChildren<MenuContents>( true ) )
		{
			this.menuNode[contents.gameObject.name] = contents;
			contents.Enable = false;
			this.menuPrefab[contents.gameObject.name] = (GameObject)Object.Instantiate( contents.gameObject );
		}
	}
	
	
	void Start ()
	{
		// メニューのシーンはホームから
		this.select( Menu_Home, false );
	}
	
	
	void Update ()
	{
		// 自分を閉じた (GameObject.Destroy した) 画面は作り直す. 表示中の画面なら下の画面に戻る
		foreach( string name in new List<string>( this.menuNode.Keys ) )
		{
			if( this.menuNode[name] != null )
			{
				continue;
			}
			GameObject contents = (GameObject)Object.Instantiate( this.menuPrefab[name] );
			contents.name = name;
			contents.transform.parent = this.transform;
			this.menuNode[name] = contents.GetComponent<MenuContents>();
			if( name == this.currentMenuName )
			{
				this.CurrentMenuName = null;
				this.back();
			}
		}
	}
	
	
	/// <summary>
	/// With no second argument, isStack is true.
	/// </summary>
	public void select( string name, bool isStack = true )
	{
		if( !this.menuNode.ContainsKey( name ) )
		{
			Debug.LogError( "MenuController.select: no menu " + name );
			return;
		}
		if( isStack && this.currentMenuName != null )
		{
			this.menuStack.Add( this.currentMenuName );
		}
		this.onEnterNextMenu( name, isStack );
	}


	/// <summary>
	/// The screen registered under name, so that a caller can hand it its data before select.
	/// </summary>
	public T getMenu<T>( string name ) where T : MenuContents
	{
		return this.menuNode[name] as T;
	}
	
	
	void onEnterNextMenu( string name, bool isStack = true )
	{
		this.FadeOutTarget = this.currentMenuName != null ? this.menuNode[this.currentMenuName] : null;
		this.FadeInTarget = this.menuNode[name];
		this.CurrentMenuName = name;

		// 表示中の画面をもう一度選んでも, 一度出てから入る
		if( this.fadeOutTarget != null )
		{
			this.fadeOutTarget.onLeave( delegate(){} );
			this.fadeOutTarget.Enable = false;
		}
		this.fadeInTarget.Enable = true;
		this.fadeInTarget.Alpha = 1f;
		this.fadeInTarget.onEnter( delegate(){} );
		// 画面ごとの BGM
		BgmController.Instance.setBgm( name );
	}
	
	
	public void back()
	{
		if( this.menuStack.Count == 0 )
		{
			return;
		}
		string name = this.menuStack[this.menuStack.Count - 1];
		this.menuStack.RemoveAt( this.menuStack.Count - 1 );
		this.onEnterNextMenu( name, false );
	}
	
	
	/// <summary>
	/// Goes back to menuName, dropping the screens stacked above it; one not on the stack is
	/// selected without stacking.
	/// </summary>
	public void popMenuStack( string menuName )
	{
		int index = this.menuStack.LastIndexOf( menuName );
		if( index < 0 )
		{
			this.select( menuName, false );
			return;
		}
		this.menuStack.RemoveRange( index, this.menuStack.Count - index );
		this.onEnterNextMenu( menuName, false );
	}
	
	
	public void SetActiveWindow( GameObject window )
	{
	}

	
	
	/// <summary>
	/// Static like clickEvent, so it can be handed over without an instance.
	/// </summary>
	static void	onClickMessageBox( MessageBox.Selected selected )
	{
	}
}
