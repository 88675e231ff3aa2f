using UnityEngine;
using System.Collections.Generic;


public class GlobalMenuController : UniqueComponent<GlobalMenuController>
{
	/// <summary>
	/// For Home, Custom, Mission, Talk, Shop and Etc, each Current name is its Default name plus
	/// "_current", e.g. "btn_global_home" and "btn_global_home_current".
	/// </summary>
	const string Default_Sprite_Home	 		= "btn_global_home";
	const string Default_Sprite_Custom			= "btn_global_custom";
	const string Default_Sprite_Mission 		= "btn_global_mission";
	const string Default_Sprite_Talk			= "btn_global_talk";
	const string Default_Sprite_Shop			= "btn_global_shop";
	const string Default_Sprite_Friend			= "";
	const string Default_Sprite_Etc				= "btn_global_etc";

	const string Current_Sprite_Home 			= "btn_global_home_current";
	const string Current_Sprite_Custom			= "btn_global_custom_current";
	const string Current_Sprite_Mission 		= "btn_global_mission_current";
	const string Current_Sprite_Talk			= "btn_global_talk_current";
	const string Current_Sprite_Shop			= "btn_global_shop_current";
	const string Current_Sprite_Friend			= "";
	const string Current_Sprite_Etc				= "btn_global_etc_current";

	/// <summary>
	/// Talk is the only button with a third, coming-soon sprite.
	/// </summary>
	const string CommingSoon_Sprite_Talk		= "btn_global_talk_comingsoon";

	[SerializeField]
	List<GameObject> contents;
	
	[SerializeField]
	float		disableTime;

	[SerializeField]
	UIButton homeButton;

	[SerializeField]
	UIButton customButtom;

	[SerializeField]
	UIButton missionButton;

	[SerializeField]
	UIButton talkButton;

	[SerializeField]
	UIButton shopButton;

	[SerializeField]
	UIButton friendButton;

	[SerializeField]
	UIButton etcButton;

	/// <summary>
	/// With no argument, active is true.
	/// </summary>
	public void enable( bool active = true )
	{
		foreach( GameObject content in contents )
		{
			content.SetActive( active );
		}
	}

	public void changeCurrentButton( string menuName )
	{
	}

	public void onClick_GlobalMenu_Custom()
	{
		// タブを移ると戻る先は消える
		MenuController.Instance.MenuStack = new List<string>();
		MenuController.Instance.select( MenuController.Menu_Custom, false );
	}

	public void onClick_GlobalMenu_Friend()
	{
		MenuController.Instance.MenuStack = new List<string>();
		MenuController.Instance.select( MenuController.Menu_Friend, false );
	}

	public void onClick_GlobalMenu_Home()
	{
		MenuController.Instance.MenuStack = new List<string>();
		MenuController.Instance.select( MenuController.Menu_Home, false );
	}
	
	public void onClick_GlobalMenu_Mission()
	{
		MenuController.Instance.MenuStack = new List<string>();
		MenuController.Instance.select( MenuController.Menu_Mission, false );
	}
	
	public void onClick_GlobalMenu_Others()
	{
		MenuController.Instance.MenuStack = new List<string>();
		MenuController.Instance.select( MenuController.Menu_Others, false );
	}

	public void onClick_GlobalMenu_Shop()
	{
		MenuController.Instance.MenuStack = new List<string>();
		MenuController.Instance.select( MenuController.Menu_Shop, false );
	}

	public void onClick_GlobalMenu_Address()
	{
		MenuController.Instance.MenuStack = new List<string>();
		MenuController.Instance.select( MenuController.Menu_Address, false );
	}

	private void resetStatus()
	{
	}
}
