using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// Works on Item, not Materia: this screen shows a crafting material rather than a gem.
/// </summary>
public class UI_Custom_Material_Selected : MenuContents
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
	private UILabel type;
	
	[SerializeField]
	private UILabel sellPrice;
	
	[SerializeField]
	private UILabel count;
	
	[SerializeField]
	private UIButton sellButton;
	
	private Item SelectedMaterialData;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	private void updateItem()
	{
	}
	private void setMaterialData(Item material)
	{
	}
	/// <summary>
	/// Public and parameterless, so it can be bound from a button click list by method name.
	/// </summary>
	public void onClick_WayOfTaken()
	{
	}
	public void onClick_Sell()
	{
	}
	public void onClick_Back()
	{
	}
}
