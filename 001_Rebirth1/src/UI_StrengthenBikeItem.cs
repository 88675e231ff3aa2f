using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// One bike cell. Implementing BikeGrid.IBike lets the bike grid handle it through that interface.
/// </summary>
public class UI_StrengthenBikeItem : MyMonoBehaviour, BikeGrid.IBike 
{
	// ********************************************************
	// Editor
	// ********************************************************

    [SerializeField]
    private UISprite iconBg;        // Icon背景

	/// <summary>
	/// Serialized private fields are set in the Inspector, so renaming one loses its saved
	/// reference.
	/// </summary>
	[SerializeField]
	private GameObject icon;		// アイコン
	
	[SerializeField]
	private GameObject isEquip;		// 装着フラグ
	
	[SerializeField]
	private GameObject isProtect;	// 保護フラグ
	
	[SerializeField]
	private GameObject isNew;
	
	[SerializeField]
	private GameObject[] rarity;	// 星マーク
	
	/// <summary>
	/// Inside this class, name means this label and hides any inherited member with the same name.
	/// </summary>
	[SerializeField]
	private UILabel name;			// バイク名
	
	// ********************************************************
	// Private
	// ********************************************************
	
	// ターゲット
	private GameObject Target;

	// バイクデータ
	private Bike bikeData;
	public Bike BikeData
    {
        private set { bikeData = value; } get { return bikeData; }
    }
	
	// ********************************************************
	// 内部メソッド
	// ********************************************************
	public static void create (GameObject target, GameObject parent, Bike bike)
	{
		GameObject obj = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_STRENGTHEN_BIKE_ITEM_PREFAB));
		UI_StrengthenBikeItem node = obj.GetComponent<UI_StrengthenBikeItem>();
		node.Target = target;
		node.setData(bike);
	}

	public void setData (Bike bike)
	{
		this.BikeData = bike;
		this.name.text = bike.Name;
		this.isEquip.SetActive(bike.Equipped);
		this.isProtect.SetActive(bike.Protected);
		this.isNew.SetActive(bike.IsNew);
		MenuHelper.setRarity(this.rarity, bike.Rarity);
	}
	
	public void onClick_StrengthenBikeItem()
	{
		this.Target.SendMessage("onClick_StrengthenBikeItem", this.bikeData);
	}
}
