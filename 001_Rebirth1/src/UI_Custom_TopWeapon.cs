using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Sys;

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
		createCommonObject();
		RequestHelper.getWeaponList(this);
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		sortWindow.SetActive(false);
		handler();
	}
	public void onGetWeaponList(List<Weapon> list)
	{
		weaponBoxCount.text = list.Count + " / " + gv.Instance.My.LimitedWeaponCount;
		createWeaponList(list);
	}
	public void onGetWeaponListFailed()
	{
		CommonErrorHelper.execute(ErrorCode.Error_Data_Get_Failed, serverConnectResult);
	}
	private void createWeaponList(List<Weapon> list)
	{
		// One cell per weapon, sorted by rarity; scroll is reset after filling.
		destroyAllChilds(weaponParent);
		foreach (Weapon weapon in list)
		{
			UI_StrengthenWeaponItem.create(gameObject, weaponParent, weapon);
		}
		StrengthenWeaponGrid grid = weaponParent.GetComponent<StrengthenWeaponGrid>();
		grid.Type = GridBase.SortType.Rarity;
		grid.Reposition();
		onChangeActiveSort(grid.Type);
		scrollView.GetComponent<UIScrollView>().ResetPosition();
	}
	public void onClick_Filter()
	{
		// Toggles between every weapon and those that can still be strengthened.
		validFilter = !validFilter;
		GridBase.WeaponFilterType filter = validFilter ? GridBase.WeaponFilterType.EnableStrengthen : GridBase.WeaponFilterType.All;
		weaponParent.GetComponent<StrengthenWeaponGrid>().WeaponFilter = filter;
		weaponParent.GetComponent<StrengthenWeaponGrid>().updateFilterDatas();
		filterLabel.text = RebirthUtil.getLocalizedMessage("WeaponFilterType_" + filter);
	}
	public void onClick_CreateWeapon()
	{
		MenuController.Instance.select(MenuController.Menu_Custom_Weapon_CreateList);
	}
	public void onClick_Sort()
	{
		sortWindow.SetActive(true);
		cSe.PlayOneShot(eSeId.DECIDE);
	}
	/// <summary>
	/// Public, taking the weapon directly, so the caller decides which weapon is meant.
	/// </summary>
	public void onClick_StrengthenWeaponItem(Weapon SelectedWeapon)
	{
		// The weapon screens read the chosen weapon from gv.
		gv.Instance.CustomSelectedWeapon = SelectedWeapon;
		MenuController.Instance.select(MenuController.Menu_Custom_Weapon_Selected);
	}
	private void createCommonObject()
	{
		CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
		destroyAllChilds(feverParent);
		UI_Fever.create(feverParent, Vector3.zero, gameObject);
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
		sortWindow.SetActive(false);
		weaponParent.GetComponent<StrengthenWeaponGrid>().Type = sortType;
		sortLabel.text = GridBase.getSortTypeText(sortType);
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom);
	}
	/// <summary>
	/// Static, so it cannot use validFilter or the other instance fields.
	/// </summary>
	private static void serverConnectResult(CommonErrorHelper.Type type)
	{
		switch (type)
		{
		case CommonErrorHelper.Type.Retry:
			MenuController.Instance.select(MenuController.Menu_Custom_TopWeapon, false);
			break;
		default:
			MenuController.Instance.popMenuStack(MenuController.Menu_Custom);
			break;
		}
	}
}
