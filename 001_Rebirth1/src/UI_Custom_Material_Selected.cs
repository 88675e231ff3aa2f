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

	public Item MaterialData { set { SelectedMaterialData = value; } }

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		updateItem();
		handler();
	}
	private void updateItem()
	{
		setMaterialData(SelectedMaterialData);
	}
	private void setMaterialData(Item material)
	{
		name.text = material.Name;
		sellPrice.text = material.Price.ToString();
		count.text = material.Count.ToString();
		isNew.SetActive(material.IsNew);
	}
	/// <summary>
	/// Public and parameterless, so it can be bound from a button click list by method name.
	/// </summary>
	public void onClick_WayOfTaken()
	{
		MenuController.Instance.getMenu<UI_Custom_Material_WayOfTaken>(MenuController.Menu_Custom_Material_WayOfTaken).MaterialData = SelectedMaterialData;
		MenuController.Instance.select(MenuController.Menu_Custom_Material_WayOfTaken);
	}
	public void onClick_Sell()
	{
		MenuController.Instance.getMenu<UI_Custom_Material_Sell>(MenuController.Menu_Custom_Material_Sell).ItemData = SelectedMaterialData;
		MenuController.Instance.select(MenuController.Menu_Custom_Material_Sell);
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMaterial);
	}
}
