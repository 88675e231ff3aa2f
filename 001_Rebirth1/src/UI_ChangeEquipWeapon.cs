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
			changeWeapon = value;
		}
	}
	#endregion

	public override void onEnter( CompleteEventHandler handler )
	{
		createCommonObject();
		sortWindow.SetActive( false );
		RequestHelper.getWeaponList( this );
		handler();
	}

	public override void onLeave( CompleteEventHandler handler )
	{
		destroyAllChilds( parent );
		SelectWeapon = null;
		handler();
	}

	#region GetWeaponList
	public void onGetWeaponList( List< Weapon > list )
	{
		createWeaponList( list );
	}

	public void onGetWeaponListFailed()
	{
		UI_ChangeEquipWeapon_onLeave = UI_ChangeEquipWeapon_Release_Error;
		CommonErrorHelper.execute( ErrorCode.Error_Weapon_Not_Exist, UI_ChangeEquipWeapon_onLeave );
	}
	
	private void createWeaponList( List< Weapon > list )
	{
		destroyAllChilds( parent );
		foreach( Weapon weapon in list )
		{
			// 装備中の武器は上に出す
			if( weapon.Id == gv.Instance.My.EquipWeaponId )
			{
				setCurrentWeaponData( weapon );
				continue;
			}
			UI_ChangeEquipWeaponItem.create( gameObject, parent, weapon );
		}
		ChangeEquipWeaponGrid grid = parent.GetComponent< ChangeEquipWeaponGrid >();
		if( grid != null )
		{
			grid.Reposition();
		}
	}
	
	private void setCurrentWeaponData( Weapon weapon )
	{
		currentWeaponName.text = weapon.Name;
		currentWeaponLevel.text = weapon.Level + " / " + weapon.LimitLevel;
		currentWeaponAttack.text = weapon.AttackPower.ToString();
		currentWeaponEquip.SetActive( true );
		currentWeaponProtect.SetActive( weapon.Protected );
		currentWeaponNew.SetActive( weapon.IsNew );
		MenuHelper.setRarity( currentWeaponRarity, weapon.Rarity );
	}
	#endregion

	#region UI Event
	public void onClick_Sort()
	{
		sortWindow.SetActive( !sortWindow.activeSelf );
	}

	public void onClick_StrengthenWeaponItem( Weapon SelectedWeapon )
	{
		onClick_ChangeEquipWeaponItem( SelectedWeapon );
	}

	private void createCommonObject()
	{
		destroyAllChilds( feverParent );
		destroyAllChilds( customBoxParent );
		UI_Fever.create( feverParent, Vector3.zero, gameObject );
		UI_CustomBox.create( customBoxParent, Vector3.zero, UI_CustomBox.CustomType.Weapon );
	}
	
	/// <summary>
	/// Uses the same GridBase.SortType as the bike screen and the sort window.
	/// </summary>
	public void onChangeActiveSort( GridBase.SortType sortType )
	{
		sortWindow.SetActive( false );
		sortLabel.text = GridBase.getSortTypeText( sortType );
		ChangeEquipWeaponGrid grid = parent.GetComponent< ChangeEquipWeaponGrid >();
		if( grid != null )
		{
			grid.Type = sortType;
		}
	}

	/// <summary>
	/// Favorite priority is split into On and Off handlers here, while the bike screen takes one
	/// bool.
	/// </summary>
	public void onClick_SortPriorFavoriteOn()
	{
		ChangeEquipWeaponGrid grid = parent.GetComponent< ChangeEquipWeaponGrid >();
		if( grid != null )
		{
			grid.favoritePrior = true;
			grid.Reposition();
		}
	}

	public void onClick_SortPriorFavoriteOff()
	{
		ChangeEquipWeaponGrid grid = parent.GetComponent< ChangeEquipWeaponGrid >();
		if( grid != null )
		{
			grid.favoritePrior = false;
			grid.Reposition();
		}
	}

	public void onClick_ChangeEquipWeaponItem( Weapon weapon )
	{
		SelectWeapon = weapon;
		UI_ChangeEquipWeapon_ChangeWeapon_YesNo = UI_ChangeEquipWeapon_ChangeWeapon_Selected;
		MessageBox.show( weapon.Name, null, MessageBox.Kind.YesNo, UI_ChangeEquipWeapon_ChangeWeapon_YesNo );
	}
	
	private void ChangeEquipWeapon()
	{
		ChangeEquipWeaponRequest.send( new ChangeEquipWeaponListener( this ), changeWeapon );
	}

	#region ChangeEquipWeapon
	public void onChangeEquipWeapon( ChangeEquipWeaponResponse response )
	{
		gv.Instance.My.EquipWeaponId = changeWeapon.Id;
		MenuController.Instance.back();
	}

	public void onChangeEquipWeaponFailed( int errorCode )
	{
		CommonErrorHelper.execute( errorCode, UI_ChangeEquipWeapon_ChangeWeaponFailed_Error );
	}
	#endregion

	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	#endregion
	#region UI help method
	private static void UI_ChangeEquipWeapon_Release_Error( CommonErrorHelper.Type type )
	{
		MenuController.Instance.back();
	}
	
	private void UI_ChangeEquipWeapon_ChangeWeapon_Selected( MessageBox.Selected selected )
	{
		if( selected == MessageBox.Selected.Yes )
		{
			ChangeEquipWeapon();
		}
	}

	private static void UI_ChangeEquipWeapon_ChangeWeapon_NoYes( MessageBox.Selected selected )
	{
	}

	private void UI_ChangeEquipWeapon_ChangeWeaponFailed_Error( CommonErrorHelper.Type type )
	{
		RequestHelper.getWeaponList( this );
	}
	#endregion
}
