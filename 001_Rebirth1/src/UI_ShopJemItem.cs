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
    }

    public void onClick_JemItem()
    {
    }
}
