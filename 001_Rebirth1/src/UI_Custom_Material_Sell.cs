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
	/// <summary>
	/// Held as int, so the chosen count can be at most 2,147,483,647.
	/// </summary>
	private int SetSellCount;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	private void setData(Item item)
	{
	}
	private void updateDisplay()
	{
	}
	public void onClick_TenMinus()
	{
	}
	public void onClick_OneMinus()
	{
	}
	public void onClick_OnePlus()
	{
	}
	public void onClick_TenPlus()
	{
	}
	public void onClick_Reset()
	{
	}
	public void onClick_Max()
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
	/// <summary>
	/// Private methods can still be passed as MessageBox and CommonErrorHelper delegates.
	/// </summary>
	private void onMessageWindowToSellCheckClickEvent(MessageBox.Selected selected)
	{
	}
	private void onConnectResultEvent(CommonErrorHelper.Type type)
	{
	}
}
