using UnityEngine;
using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// One bike cell in the over-limit list. It implements BikeGrid.IBike so the grid can work with it.
/// </summary>
public class UI_OverLimitBikeMaterialItem : MyMonoBehaviour, BikeGrid.IBike
{
	#region Inspector Field
	[SerializeField] private UISprite iconBg;
	[SerializeField] private GameObject icon;
	[SerializeField] private GameObject isEquip;
	[SerializeField] private GameObject isProtect;
	[SerializeField] private GameObject isNew;
	[SerializeField] private GameObject[] rarity;
	[SerializeField] private UILabel name;
	[SerializeField] private UILabel level;
	[SerializeField] private GameObject filter;
	#endregion

	#region Local Field
	//グリッドが選択したアイテムにフィルタを書けるために必要なオブジェトのもと
	private GameObject Target;
	private Bike bikeData;
	#endregion

#region Property

    /// <summary>
    /// Anyone can read the bike, but only this class can replace it.
    /// </summary>
    public Bike BikeData { get { return bikeData; } private set { bikeData = value; } }
#endregion


	#region public method
    /// <summary>
    /// One cell under parent; a tap goes to target's onClick_BikeMaterialItem.
    /// </summary>
    public static void create(GameObject target, GameObject parent, Bike bike)
    {
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_OVER_LIMIT_BIKE_MATERIAL_ITEM_PREFAB);
        UI_OverLimitBikeMaterialItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_OverLimitBikeMaterialItem>();
        node.Target = target;
        node.BikeData = bike;
        node.setData(bike);
    }

    /// <summary>
    /// pro.他のデータをしっている作成者から与えられるデータ
    /// </summary>

    public void setData(Bike bike)
    {
        name.text = bike.Name;
        level.text = bike.Level + " / " + bike.LimitLevel;
        isEquip.SetActive(bike.Equipped);
        isProtect.SetActive(bike.Protected);
        isNew.SetActive(bike.IsNew);
        MenuHelper.setRarity(rarity, bike.Rarity);
    }
    #endregion


    public void onClick_BikeMaterialItem()
	{
        Target.SendMessage("onClick_BikeMaterialItem", bikeData);
    }
}
