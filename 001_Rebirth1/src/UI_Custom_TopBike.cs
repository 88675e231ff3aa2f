using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements GetBikeListListener, so onGetBikeList and onGetBikeListFailed must keep these public
/// signatures.
/// </summary>
public class UI_Custom_TopBike : MenuContents, GetBikeListListener.IEventListener
{
	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private UILabel filterButtonLabel;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject bikeParent;
	
	[SerializeField]
	private GameObject feverParent;
	
	[SerializeField]
	private GameObject customShortcutParent;
	
	[SerializeField]
	private GameObject customBoxParent;
	
	private bool isStrengthenFilter;
	/// <summary>
	/// Static, so every instance shares this handler, and it persists after leaving unless cleared.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler onCommonErrorHelperCompleteEvent;

	/// <summary>
	/// Write-only: code can set the filter flag but never read it back.
	/// </summary>
	private bool StrengthenFilter
	{
		set
		{
			isStrengthenFilter = value;
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		createCommonObject();
		sortWindow.SetActive(false);
		RequestHelper.getBikeList(this);
		handler();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(bikeParent);
		handler();
	}
	private void createCommonObject()
	{
		destroyAllChilds(feverParent);
		destroyAllChilds(customShortcutParent);
		destroyAllChilds(customBoxParent);
		UI_Fever.create(feverParent, Vector3.zero, gameObject);
		UI_CustomShortcut.create(customShortcutParent, Vector3.zero);
		UI_CustomBox.create(customBoxParent, Vector3.zero, UI_CustomBox.CustomType.Bike);
	}
	public void onGetBikeList(List<Bike> list)
	{
		destroyAllChilds(bikeParent);
		foreach (Bike bike in list)
		{
			UI_StrengthenBikeItem.create(gameObject, bikeParent, bike);
		}
		BikeGrid grid = bikeParent.GetComponent<BikeGrid>();
		if (grid != null)
		{
			grid.BikeFilter = isStrengthenFilter ? GridBase.BikeFilterType.IsStrengthen : GridBase.BikeFilterType.All;
			grid.Reposition();
		}
	}
	public void onGetBikeListFailed()
	{
		onCommonErrorHelperCompleteEvent = serverConnectResult;
		CommonErrorHelper.execute(ErrorCode.Error_Bike_Not_Exist, onCommonErrorHelperCompleteEvent);
	}
	public void onClick_ExtendBikeBox()
	{
		customBoxParent.GetComponentInChildren<UI_CustomBox>().onClick_Extend();
	}
	public void onClick_Filter()
	{
		StrengthenFilter = !isStrengthenFilter;
		filterButtonLabel.text = isStrengthenFilter ? "強化可能" : "すべて";
		RequestHelper.getBikeList(this);
	}
	public void onClick_CreateBike()
	{
		MenuController.Instance.select(MenuController.Menu_Custom_Bike_CreateList);
	}
	public void onClick_Sort()
	{
		sortWindow.SetActive(!sortWindow.activeSelf);
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
		sortWindow.SetActive(false);
		sort.text = GridBase.getSortTypeText(sortType);
		BikeGrid grid = bikeParent.GetComponent<BikeGrid>();
		if (grid != null)
		{
			grid.Type = sortType;
		}
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom);
	}
	public void onClick_StrengthenBikeItem(Bike SelectedBike)
	{
		MenuController.Instance.getMenu<UI_Custom_Bike_Selected>(MenuController.Menu_Custom_Bike_Selected).BikeData = SelectedBike;
		MenuController.Instance.select(MenuController.Menu_Custom_Bike_Selected);
	}
	/// <summary>
	/// Static, so it cannot use instance fields such as isStrengthenFilter.
	/// </summary>
	private static void serverConnectResult(CommonErrorHelper.Type type)
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom);
	}
}
