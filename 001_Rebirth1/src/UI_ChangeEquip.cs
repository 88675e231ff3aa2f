using System;
using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_ChangeEquip : MenuContents, GetWeaponListener.IEventListener, GetBikeListener.IEventListener, IGetMateriaListListener
{
	/// <summary>
	/// WeaponState and BikeState have identical members but are separate types, so one cannot be
	/// assigned to the other without a cast. Both number Strengthen 0, OverLimit 1 and
	/// StrengthenLimit 2.
	/// </summary>
	private enum WeaponState
	{
		Strengthen,
		OverLimit,
		StrengthenLimit
	}

	private enum BikeState
	{
		Strengthen,
		OverLimit,
		StrengthenLimit
	}

	/// <summary>
	/// Private constant inlined where it is read. Four slots means slot indices 0 to 3.
	/// </summary>
	private const int MateriaSlotCount = 4;

	#region member
	#region weapon
	/// <summary>
	/// Private SerializeField references are assigned in the Inspector. Renaming a field drops its
	/// saved reference.
	/// </summary>
	[SerializeField]
	private GameObject weaponName;

	[SerializeField]
	private GameObject weaponLevel;

	[SerializeField]
	private GameObject weaponIconBg;

	[SerializeField]
	private GameObject weaponIcon;

	[SerializeField]
	private GameObject[] weaponMateria;

	[SerializeField]
	private GameObject[] weaponMateriaLockIcon;

	[SerializeField]
	private GameObject[] weaponMateriaBackGround;

	[SerializeField]
	private GameObject[] materiaConnection;

	[SerializeField]
	private UIButton weaponStrengthenButton;

	[SerializeField]
	private UILabel weaponStrengthenLabel;

	private Weapon myWeapon;

	private List< Materia > materiaList;
	#endregion
	#region bike
	[SerializeField]
	private GameObject bikeName;

	[SerializeField]
	private GameObject bikeClass;

	[SerializeField]
	private GameObject bikeIconBg;

	[SerializeField]
	private GameObject bikeIcon;

	[SerializeField]
	private GameObject CostumeName;

	[SerializeField]
	private GameObject CostumeClass;

	[SerializeField]
	private UIButton bikeStrengthenButton;

	[SerializeField]
	private UILabel bikeStrengthenLabel;

	private Bike myBike;
	#endregion
	private UI_ChangeEquip.WeaponState weaponState;

	private UI_ChangeEquip.BikeState bikeState;

	/// <summary>
	/// Both handlers are static and shared across every UI_ChangeEquip instance.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler UI_ChangeEquip_onEnter;

	private static CommonErrorHelper.CompleteHandler UI_ChangeEquip_onLeave;
	#endregion
	#region public method
	public override void onEnter( CompleteEventHandler handler )
	{
		initWeaponData( false );
		initBikeData( false );
		setEquipData();
		handler();
	}

	public override void onLeave( CompleteEventHandler handler )
	{
		myWeapon = null;
		myBike = null;
		handler();
	}
	#endregion
	#region private metod
	/// <summary>
	/// Private helpers are reachable only from this class.
	/// </summary>
	private void getMateriaList()
	{
		List< string > ids = new List< string >();
		foreach( string id in new string[] { myWeapon.EquippedMateriaId1, myWeapon.EquippedMateriaId2, myWeapon.EquippedMateriaId3, myWeapon.EquippedMateriaId4 } )
		{
			if( !string.IsNullOrEmpty( id ) )
			{
				ids.Add( id );
			}
		}
		if( ids.Count == 0 )
		{
			onGetMateriaList( new List< Materia >() );
			return;
		}
		RequestHelper.getMateriaList( this, ids );
	}

	private void setEquipData()
	{
		RequestHelper.getWeapon( this, gv.Instance.My.EquipWeaponId );
		RequestHelper.getBike( this, gv.Instance.My.EquipBikeId );
	}

	private void initWeaponData( bool enable )
	{
		weaponName.SetActive( enable );
		weaponLevel.SetActive( enable );
		weaponIcon.SetActive( enable );
		foreach( GameObject materia in weaponMateria )
		{
			materia.SetActive( false );
		}
	}

	private void setWeaponData()
	{
		initWeaponData( true );
		weaponName.GetComponent< UILabel >().text = myWeapon.Name;
		weaponLevel.GetComponent< UILabel >().text = myWeapon.Level + " / " + myWeapon.LimitLevel;
		if( myWeapon.Level < myWeapon.LimitLevel )
		{
			weaponState = WeaponState.Strengthen;
		}
		else
		{
			weaponState = myWeapon.OverLimitLevel > 0 ? WeaponState.StrengthenLimit : WeaponState.OverLimit;
		}
		weaponStrengthenLabel.text = weaponState == WeaponState.OverLimit ? "OVER LIMIT" : "STRENGTH";
	}

	private void controlMateriaDisplay()
	{
		for( int i = 0; i < MateriaSlotCount && i < weaponMateria.Length; i++ )
		{
			weaponMateria[ i ].SetActive( i < materiaList.Count );
		}
	}

	private void initBikeData( bool enable )
	{
		bikeName.SetActive( enable );
		bikeClass.SetActive( enable );
		bikeIcon.SetActive( enable );
	}

	private void setBikeData()
	{
		initBikeData( true );
		bikeName.GetComponent< UILabel >().text = myBike.Name;
		bikeClass.GetComponent< UILabel >().text = myBike.Level + " / " + myBike.LimitLevel;
		if( myBike.Level < myBike.LimitLevel )
		{
			bikeState = BikeState.Strengthen;
		}
		else
		{
			bikeState = myBike.OverLimitLevel > 0 ? BikeState.StrengthenLimit : BikeState.OverLimit;
		}
		bikeStrengthenLabel.text = bikeState == BikeState.OverLimit ? "OVER LIMIT" : "STRENGTH";
	}

	public void onGetWeapon( Weapon weapon )
	{
		myWeapon = weapon;
		setWeaponData();
		getMateriaList();
	}

	public void onGetWeaponFailed()
	{
		UI_ChangeEquip_onEnter = UI_ChangeEquip_Server_Error;
		CommonErrorHelper.execute( ErrorCode.Error_Weapon_Not_Exist, UI_ChangeEquip_onEnter );
	}

	public void onGetMateriaList( List< Materia > list )
	{
		materiaList = list;
		controlMateriaDisplay();
	}

	public void onGetBike( Bike bike )
	{
		myBike = bike;
		setBikeData();
	}

	public void onGetBikeFailed()
	{
		UI_ChangeEquip_onEnter = UI_ChangeEquip_Server_Error;
		CommonErrorHelper.execute( ErrorCode.Error_Bike_Not_Exist, UI_ChangeEquip_onEnter );
	}
	
	#region UI Event
	public void onClick_ChangeEquipWeapon()
	{
		MenuController.Instance.select( MenuController.Menu_Custom_ChangeEquip_Weapon );
	}

	public void onClick_EquipWeaponStrengthen()
	{
		if( myWeapon == null )
		{
			return;
		}
		gv.Instance.CustomSelectedWeapon = myWeapon;
		switch( weaponState )
		{
		case WeaponState.Strengthen:
			MenuController.Instance.select( MenuController.Menu_Custom_Weapon_Strengthen );
			break;
		case WeaponState.OverLimit:
			MenuController.Instance.select( MenuController.Menu_Custom_Weapon_OverLimit );
			break;
		default:
			MessageBox.show( Message.UI_PLAYER_MASTEREDIT_LIMITLEVEL, null, MessageBox.Kind.Ok, null );
			break;
		}
	}

	public void onClick_ChangeEquipWeaponMateria()
	{
		if( myWeapon == null )
		{
			return;
		}
		gv.Instance.CustomSelectedWeapon = myWeapon;
		MenuController.Instance.select( MenuController.Menu_Custom_Weapon_ChangeMateria );
	}

	public void onClick_WeaponInfo()
	{
		if( myWeapon == null )
		{
			return;
		}
		gv.Instance.CustomSelectedWeapon = myWeapon;
		MenuController.Instance.select( MenuController.Menu_Custom_Weapon_Selected );
	}

	public void onClick_ChangeEquipBike()
	{
		MenuController.Instance.select( MenuController.Menu_Custom_ChangeEquip_Bike );
	}

	public void onClick_EquipBikeStrengthen()
	{
		if( myBike == null )
		{
			return;
		}
		switch( bikeState )
		{
		case BikeState.Strengthen:
			MenuController.Instance.getMenu< UI_Custom_Bike_Strengthen >( MenuController.Menu_Custom_Bike_Strengthen ).BikeData = myBike;
			MenuController.Instance.select( MenuController.Menu_Custom_Bike_Strengthen );
			break;
		case BikeState.OverLimit:
			MenuController.Instance.getMenu< UI_Custom_Bike_OverLimit >( MenuController.Menu_Custom_Bike_OverLimit ).SelectedBikeData = myBike;
			MenuController.Instance.select( MenuController.Menu_Custom_Bike_OverLimit );
			break;
		default:
			MessageBox.show( Message.UI_PLAYER_MASTEREDIT_LIMITLEVEL, null, MessageBox.Kind.Ok, null );
			break;
		}
	}

	public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	public void onClick_BikeInfo()
	{
		if( myBike == null )
		{
			return;
		}
		MenuController.Instance.getMenu< UI_Custom_Bike_Selected >( MenuController.Menu_Custom_Bike_Selected ).BikeData = myBike;
		MenuController.Instance.select( MenuController.Menu_Custom_Bike_Selected );
	}
	#endregion
	#region UI help method
	private static void UI_ChangeEquip_Server_Error( CommonErrorHelper.Type type )
	{
		MenuController.Instance.popMenuStack( MenuController.Menu_Custom );
	}

	private static void UI_ChangeEquip_Release_Error( CommonErrorHelper.Type type )
	{
	}
	#endregion
	#endregion
}
