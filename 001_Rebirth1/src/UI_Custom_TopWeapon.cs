using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements GetWeaponListListener, so onGetWeaponList and onGetWeaponListFailed are interface
/// members with fixed signatures.
/// </summary>
public class UI_Custom_TopWeapon : MenuContents, GetWeaponListListener.IEventListener
{
	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private UILabel weaponBoxCount;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private GameObject feverParent;
	
	[SerializeField]
	private GameObject customShortcutParent;
	
	[SerializeField]
	private GameObject customBoxParent;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject weaponParent;
	
	[SerializeField]
	private UILabel filterLabel;
	
	[SerializeField]
	private UILabel sortLabel;
	
	private bool validFilter;
	/// <summary>
	/// Static, so one handler is shared by every instance and stays set after leaving unless
	/// cleared.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler onCommonErrorHelperCompleteEvent;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	public void onGetWeaponList(List<Weapon> list)
	{
	}
	public void onGetWeaponListFailed()
	{
	}
	private void createWeaponList(List<Weapon> list)
	{
	}
	public void onClick_Filter()
	{
	}
	public void onClick_CreateWeapon()
	{
	}
	public void onClick_Sort()
	{
	}
	/// <summary>
	/// Public, taking the weapon directly, so the caller decides which weapon is meant.
	/// </summary>
	public void onClick_StrengthenWeaponItem(Weapon SelectedWeapon)
	{
	}
	private void createCommonObject()
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	public void onClick_Back()
	{
	}
	/// <summary>
	/// Static, so it cannot use validFilter or the other instance fields.
	/// </summary>
	private static void serverConnectResult(CommonErrorHelper.Type type)
	{
	}
}
