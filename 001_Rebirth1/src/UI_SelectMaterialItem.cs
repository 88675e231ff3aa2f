using UnityEngine;
using PrideTix;
using Rebirth1.Network;
using Rebirth1.Model;

public class UI_SelectMaterialItem : MyMonoBehaviour, MaterialGrid.IMaterial
{
	#region Insepctor Field
	[SerializeField] private UISprite iconBg;
	[SerializeField] private UISprite icon;
	[SerializeField] private UILabel name;
	[SerializeField] private UILabel materialType;
	[SerializeField] private UILabel count;
	[SerializeField] private GameObject newObject;
	[SerializeField] private UIButton button;
	[SerializeField] private GameObject[] rarity;
	[SerializeField] private AudioClip audioClipTapGeneral;
	#endregion
	#region local Field
	//グリッドが選択したアイテムにフィルタを書けるために必要なオブジェトのもと
	private GameObject Target;
	private Item materialData;
	#endregion
	#region Property
	/// <summary>
	/// Anyone can read the item, but only this class can set it. Setting it redraws the cell
	/// through setMaterialData.
	/// </summary>
	public Item MaterialData{ get { return materialData; } private set {
			materialData = value;
			setMaterialData (value);
		}
	}
	#endregion

	/// <summary>
	/// One row under parent.
	/// </summary>
	public static void create(GameObject parent, Item material)
	{
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_SELECT_MATERIAL_ITEM_PREFAB);
		NGUITools.AddChild(parent, prefab).GetComponent<UI_SelectMaterialItem>().MaterialData = material;
	}

	#region private method
	private void setMaterialData(Item material)
	{
		name.text = material.Name;
		count.text = "x" + material.Count;
		newObject.SetActive(material.IsNew);
	}
	#endregion

	#region callback
	public void onClick_SelectMaterialItem()
	{
		MenuController.Instance.getMenu<UI_Custom_Material_Selected>(MenuController.Menu_Custom_Material_Selected).MaterialData = materialData;
		MenuController.Instance.select(MenuController.Menu_Custom_Material_Selected);
	}
	#endregion
}
