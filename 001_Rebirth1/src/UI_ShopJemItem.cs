using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// One gem shop row, filled by setShopItemData. It keeps its ShopItem so its click handler knows
/// which item was tapped.
/// </summary>
public class UI_ShopJemItem : MyMonoBehaviour
{
    // -------------------------------------
    // Work region
    // -------------------------------------

    [SerializeField]
    private GameObject icon;

	[SerializeField] private UILabel iconCount;
	[SerializeField] private UILabel count;
	[SerializeField] private UILabel price;

    private GameObject Target;

    private ShopItem jemItem;

    public void setShopItemData(ShopItem shopItem)
    {
        jemItem = shopItem;
        Target = GetComponentInParent<UI_ShopJem>().gameObject;
        icon.name = shopItem.Name;
        iconCount.text = shopItem.Name;
        count.text = "x" + (shopItem.Count + shopItem.ExtraCount);
        price.text = shopItem.Price.ToString();
    }

    public void onClick_JemItem()
    {
        Target.SendMessage("onClick_JemItem", jemItem);
    }
}
