using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements SellMaterialListener, so onSellMaterial and onSellMaterialFailed must stay public
/// with these signatures.
/// </summary>
public class UI_Custom_Material_Sell : MenuContents, SellMaterialListener.IEventListener
{
	[SerializeField]
	private UISprite iconBg;
	
	[SerializeField]
	private GameObject icon;
	
	[SerializeField]
	private GameObject isNew;
	
	[SerializeField]
	private GameObject[] rarity;
	
	[SerializeField]
	private UILabel name;
	
	[SerializeField]
	private UILabel count;
	
	[SerializeField]
	private UILabel sellPrice;
	
	[SerializeField]
	private UILabel sellCount;
	
	[SerializeField]
	private UILabel totalSellPrice;
	
	private Item SelectedItemData;

	public Item ItemData { set { SelectedItemData = value; } }
	/// <summary>
	/// Held as int, so the chosen count can be at most 2,147,483,647.
	/// </summary>
	private int SetSellCount;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		SetSellCount = 1;
		setData(SelectedItemData);
		updateDisplay();
		handler();
	}
	private void setData(Item item)
	{
		name.text = item.Name;
		count.text = item.Count.ToString();
		sellPrice.text = item.Price.ToString();
		isNew.SetActive(item.IsNew);
	}
	private void updateDisplay()
	{
		// 売却数は 0 から所持数まで
		SetSellCount = (int)Mathf.Clamp(SetSellCount, 0, SelectedItemData.Count);
		sellCount.text = SetSellCount.ToString();
		totalSellPrice.text = (SelectedItemData.Price * SetSellCount).ToString();
	}
	public void onClick_TenMinus()
	{
		SetSellCount -= 10;
		updateDisplay();
	}
	public void onClick_OneMinus()
	{
		SetSellCount--;
		updateDisplay();
	}
	public void onClick_OnePlus()
	{
		SetSellCount++;
		updateDisplay();
	}
	public void onClick_TenPlus()
	{
		SetSellCount += 10;
		updateDisplay();
	}
	public void onClick_Reset()
	{
		SetSellCount = 0;
		updateDisplay();
	}
	public void onClick_Max()
	{
		SetSellCount = (int)SelectedItemData.Count;
		updateDisplay();
	}
	public void onClick_Execute()
	{
		if (SetSellCount <= 0)
		{
			return;
		}
		MessageBox.show(SelectedItemData.Name, totalSellPrice.text, MessageBox.Kind.YesNo, onMessageWindowToSellCheckClickEvent);
	}
	private void sellMaterial()
	{
		SellMaterialRequest.SellMaterial material = new SellMaterialRequest.SellMaterial();
		material.Id = long.Parse(SelectedItemData.Id);
		material.Count = SetSellCount;
		SellMaterialRequest.send(new SellMaterialListener(this), new System.Collections.Generic.List<SellMaterialRequest.SellMaterial> { material });
	}
	public void onSellMaterial(SellMaterialResponse response)
	{
		// 売却後の一覧へ戻る
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMaterial);
	}
	public void onSellMaterialFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onConnectResultEvent);
	}
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	/// <summary>
	/// Private methods can still be passed as MessageBox and CommonErrorHelper delegates.
	/// </summary>
	private void onMessageWindowToSellCheckClickEvent(MessageBox.Selected selected)
	{
		if (selected == MessageBox.Selected.Yes)
		{
			sellMaterial();
		}
	}
	private void onConnectResultEvent(CommonErrorHelper.Type type)
	{
	}
}
