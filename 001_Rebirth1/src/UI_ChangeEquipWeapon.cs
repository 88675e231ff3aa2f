using System;
using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_ChangeEquipWeapon : MenuContents, ChangeEquipWeaponListener.IEventListener, GetWeaponListListener.IEventListener
{
	#region member
	[SerializeField]
	private GameObject scrollView;

	[SerializeField]
	private GameObject parent;

	[SerializeField]
	private GameObject sortWindow;

	[SerializeField]
	private GameObject feverParent;

	[SerializeField]
	private GameObject customBoxParent;

	[SerializeField]
	private UILabel sortLabel;

	[SerializeField]
	private UILabel currentWeaponName;

	[SerializeField]
	private UISprite currentWeaponIcon;

	[SerializeField]
	private UISprite currentWeaponIconBg;

	[SerializeField]
	private GameObject currentWeaponEquip;

	[SerializeField]
	private GameObject currentWeaponProtect;

	[SerializeField]
	private GameObject currentWeaponNew;

	[SerializeField]
	private GameObject[] currentWeaponRarity;

	[SerializeField]
	private UILabel currentWeaponLevel;

	[SerializeField]
	private UILabel currentWeaponAttack;

	private Weapon changeWeapon;

	/// <summary>
	/// Both handlers are static and shared by every instance. An instance method stored in one
	/// keeps its instance reachable until the field is replaced.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler UI_ChangeEquipWeapon_onLeave;

	private static MessageBox.ClickEventHandler UI_ChangeEquipWeapon_ChangeWeapon_YesNo;
	#endregion
	#region propaty
	/// <summary>
	/// Write-only, so callers cannot read the selected weapon back through it.
	/// </summary>
	private Weapon SelectWeapon
	{
		set
		{
		}
	}
	#endregion

	public override void onEnter( CompleteEventHandler handler )
	{
	}

	public override void onLeave( CompleteEventHandler handler )
	{
	}

	#region GetWeaponList
	public void onGetWeaponList( List< Weapon > list )
	{
	}

	public void onGetWeaponListFailed()
	{
	}
	
	private void createWeaponList( List< Weapon > list )
	{
	}
	
	private void setCurrentWeaponData( Weapon weapon )
	{
	}
	#endregion

	#region UI Event
	public void onClick_Sort()
	{
	}

	public void onClick_StrengthenWeaponItem( Weapon SelectedWeapon )
	{
	}

	private void createCommonObject()
	{
	}
	
	/// <summary>
	/// Uses the same GridBase.SortType as the bike screen and the sort window.
	/// </summary>
	public void onChangeActiveSort( GridBase.SortType sortType )
	{
	}

	/// <summary>
	/// Favorite priority is split into On and Off handlers here, while the bike screen takes one
	/// bool.
	/// </summary>
	public void onClick_SortPriorFavoriteOn()
	{
	}

	public void onClick_SortPriorFavoriteOff()
	{
	}

	public void onClick_ChangeEquipWeaponItem( Weapon weapon )
	{
	}
	
	private void ChangeEquipWeapon()
	{
	}

	#region ChangeEquipWeapon
	public void onChangeEquipWeapon( ChangeEquipWeaponResponse response )
	{
	}

	public void onChangeEquipWeaponFailed( int errorCode )
	{
	}
	#endregion

	public void onClick_Back()
	{
	}
	#endregion
	#region UI help method
	private static void UI_ChangeEquipWeapon_Release_Error( CommonErrorHelper.Type type )
	{
	}
	
	private void UI_ChangeEquipWeapon_ChangeWeapon_Selected( MessageBox.Selected selected )
	{
	}

	private static void UI_ChangeEquipWeapon_ChangeWeapon_NoYes( MessageBox.Selected selected )
	{
	}

	private void UI_ChangeEquipWeapon_ChangeWeaponFailed_Error( CommonErrorHelper.Type type )
	{
	}
	#endregion
}
