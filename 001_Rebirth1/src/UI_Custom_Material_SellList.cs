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
		MaterialList = new List<UI_MultiSellMaterialItem>();
		TotalSellPrice = 0;
		updateDisplay(0);
		RequestHelper.getMaterialList(this);
		handler();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(parent);
		handler();
	}
	public void onGetMaterialList(List<Item> list)
	{
		createMaterialList(list);
	}
	public void onGetMaterialListFailed()
	{
		CommonErrorHelper.execute(Rebirth1.Network.ErrorCode.Error_Data_Get_Failed, onMultiSellMaterialConnectEvent);
	}
	private void createMaterialList(List<Item> list)
	{
		destroyAllChilds(parent);
		MaterialList.Clear();
		foreach (Item material in list)
		{
			MaterialList.Add(UI_MultiSellMaterialItem.create(gameObject, parent, material));
		}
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
		updateDisplay(addValue);
	}
	private void updateDisplay(long addValue)
	{
		TotalSellPrice += addValue;
		totalSellPrice.text = TotalSellPrice + "Gil";
	}
	public void onClick_Execute()
	{
		SellMaterial = new List<SellMaterialRequest.SellMaterial>();
		foreach (UI_MultiSellMaterialItem item in MaterialList)
		{
			if (item.SetSellCount > 0)
			{
				SellMaterialRequest.SellMaterial material = new SellMaterialRequest.SellMaterial();
				material.Id = long.Parse(item.MaterialData.Id);
				material.Count = item.SetSellCount;
				SellMaterial.Add(material);
			}
		}
		if (SellMaterial.Count == 0)
		{
			return;
		}
		MessageBox.show(totalSellPrice.text, null, MessageBox.Kind.YesNo, onMultiSellMaterialCheckMessageWindowToSellClick);
	}
	private void sellMaterial()
	{
		SellMaterialRequest.send(new SellMaterialListener(this), SellMaterial);
	}
	public void onSellMaterial(SellMaterialResponse response)
	{
		// 売却後の所持数で並べなおす
		TotalSellPrice = 0;
		updateDisplay(0);
		RequestHelper.getMaterialList(this);
	}
	public void onSellMaterialFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onMultiSellMaterialConnectEvent);
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMaterial);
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
		if (selected == MessageBox.Selected.Yes)
		{
			sellMaterial();
		}
	}
	private void onMultiSellMaterialConnectEvent(CommonErrorHelper.Type type)
	{
	}
}
