using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements two listeners, so onGetMaterialList, onSellMaterial and both Failed callbacks are
/// interface members with fixed signatures.
/// </summary>
public class UI_Custom_Material_SellList : MenuContents, SellMaterialListener.IEventListener, GetMaterialListListener.IEventListener
{
	[SerializeField]
	private UILabel filter;
	
	[SerializeField]
	private UILabel totalSellPrice;
	
	[SerializeField]
	private GameObject filterWindow;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject parent;
	
	[SerializeField]
	private UILabel sortLabel;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private UIButton executeButton;
	
	private List<UI_MultiSellMaterialItem> MaterialList;
	/// <summary>
	/// Declared long, so a total above int's 2,147,483,647 does not overflow. For example, 30,000
	/// items at 100,000 each is 3,000,000,000.
	/// </summary>
	private long TotalSellPrice;
	private List<SellMaterialRequest.SellMaterial> SellMaterial;
	/// <summary>
	/// Static: shared by all instances and kept after the screen is left unless cleared.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler onMultiSellMaterialConfirmClearCompleteEvent;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	public void onGetMaterialList(List<Item> list)
	{
	}
	public void onGetMaterialListFailed()
	{
	}
	private void createMaterialList(List<Item> list)
	{
	}
	public void onClick_Filter()
	{
	}
	public void onChangeActiveFilter(GridBase.MaterialFilterType filterType)
	{
	}
	/// <summary>
	/// Takes long to match TotalSellPrice, so the value can be applied to the total without a
	/// narrowing cast.
	/// </summary>
	public void onClick_ItemPlusMinus(long addValue)
	{
	}
	private void updateDisplay(long addValue)
	{
	}
	public void onClick_Execute()
	{
	}
	private void sellMaterial()
	{
	}
	public void onSellMaterial(SellMaterialResponse response)
	{
	}
	public void onSellMaterialFailed(int errorCode)
	{
	}
	public void onClick_Back()
	{
	}
	public void onClick_Sort()
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	/// <summary>
	/// Static, so it cannot read MaterialList, TotalSellPrice or SellMaterial.
	/// </summary>
	private static void onMultiSellMaterialCheckConnectResult(CommonErrorHelper.Type type)
	{
	}
	private void onMultiSellMaterialCheckMessageWindowToSellClick(MessageBox.Selected selected)
	{
	}
	private void onMultiSellMaterialConnectEvent(CommonErrorHelper.Type type)
	{
	}
}
