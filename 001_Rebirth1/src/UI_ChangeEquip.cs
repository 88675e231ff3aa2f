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
	}

	public override void onLeave( CompleteEventHandler handler )
	{
	}
	#endregion
	#region private metod
	/// <summary>
	/// Private helpers are reachable only from this class.
	/// </summary>
	private void getMateriaList()
	{
	}

	private void setEquipData()
	{
	}

	private void initWeaponData( bool enable )
	{
	}

	private void setWeaponData()
	{
	}

	private void controlMateriaDisplay()
	{
	}

	private void initBikeData( bool enable )
	{
	}

	private void setBikeData()
	{
	}

	public void onGetWeapon( Weapon weapon )
	{
	}

	public void onGetWeaponFailed()
	{
	}

	public void onGetMateriaList( List< Materia > list )
	{
	}

	public void onGetBike( Bike bike )
	{
	}

	public void onGetBikeFailed()
	{
	}
	
	#region UI Event
	public void onClick_ChangeEquipWeapon()
	{
	}

	public void onClick_EquipWeaponStrengthen()
	{
	}

	public void onClick_ChangeEquipWeaponMateria()
	{
	}

	public void onClick_WeaponInfo()
	{
	}

	public void onClick_ChangeEquipBike()
	{
	}

	public void onClick_EquipBikeStrengthen()
	{
	}

	public void onClick_Back()
	{
	}

	public void onClick_BikeInfo()
	{
	}
	#endregion
	#region UI help method
	private static void UI_ChangeEquip_Server_Error( CommonErrorHelper.Type type )
	{
	}

	private static void UI_ChangeEquip_Release_Error( CommonErrorHelper.Type type )
	{
	}
	#endregion
	#endregion
}
