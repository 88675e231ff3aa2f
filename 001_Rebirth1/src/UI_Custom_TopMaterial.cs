using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements GetMaterialListListener, so onGetMaterialList and onGetMaterialListFailed must stay
/// public.
/// </summary>
public class UI_Custom_TopMaterial : MenuContents, GetMaterialListListener.IEventListener
{
	[SerializeField]
	private UILabel filter;
	
	[SerializeField]
	private GameObject filterWindow;
	
	[SerializeField]
	private GameObject customShortcutParent;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject materialParent;
	
	[SerializeField]
	private UILabel sortLabel;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private UILabel allMaterialFilterLabel;
	
	private bool allMaterialFilter;
	/// <summary>
	/// Static: shared by all instances and kept past onLeave unless cleared.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler onCommonErrorHelperCompleteEvent;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		RequestHelper.getMaterialList(this);
		handler();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(materialParent);
		handler();
	}
	public void onGetMaterialList(List<Item> list)
	{
		createMaterialList(list);
	}
	public void onGetMaterialListFailed()
	{
		CommonErrorHelper.execute(Rebirth1.Network.ErrorCode.Error_Data_Get_Failed, serverConnectResult);
	}
	private void createMaterialList(List<Item> list)
	{
		destroyAllChilds(materialParent);
		foreach (Item material in list)
		{
			UI_SelectMaterialItem.create(materialParent, material);
		}
	}
	private void createCommonObject()
	{
	}
	public void onClick_AllMaterialFilter()
	{
	}
	/// <summary>
	/// Setting the flag and refreshing its label are separate methods, so either can run alone.
	/// </summary>
	private void setAllMaterialFilter()
	{
	}
	private void setAllMaterialFilterLabel()
	{
	}
	public void onClick_MultiSell()
	{
		MenuController.Instance.select(MenuController.Menu_Custom_Material_SellList);
	}
	public void onClick_Filter()
	{
	}
	public void onChangeActiveFilter(GridBase.MaterialFilterType filterType)
	{
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom);
	}
	public void onClick_Sort()
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	/// <summary>
	/// Static, so it cannot reach allMaterialFilter or any other instance field.
	/// </summary>
	private static void serverConnectResult(CommonErrorHelper.Type type)
	{
	}
}
