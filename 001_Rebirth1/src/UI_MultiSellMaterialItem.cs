using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Utility;
using UnityEngine;

/// <summary>
/// One material row in multi-sell, with buttons that change the sell count.
/// </summary>
public class UI_MultiSellMaterialItem : MyMonoBehaviour, MaterialGrid.IMaterial
{
    [SerializeField] UISprite iconBg;
    [SerializeField] GameObject icon;
    [SerializeField] GameObject isNew;
    [SerializeField] GameObject[] rarity;
    [SerializeField] UILabel name;
    [SerializeField] UILabel sellPrice;
    [SerializeField] UILabel sellCount;
    [SerializeField] UILabel haveCount;

    GameObject Target;
    public Item MaterialData { get; private set; }
    public int SetSellCount { get; private set; }
    int BeforeSetSellCount { get; set; }

    /// <summary>
    /// One row under parent; count changes go to target.
    /// </summary>
    public static UI_MultiSellMaterialItem create(GameObject target, GameObject parent, Item item)
    {
        UI_MultiSellMaterialItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_MULTI_SELL_MATERIAL_ITEM_PREFAB)).GetComponent<UI_MultiSellMaterialItem>();
        node.Target = target;
        node.MaterialData = item;
        node.setData(item);
        return node;
    }

    /// <summary>
    /// 売却する素材情報の表示
    /// </summary>
    private void setData(Item item)
    {
        var itemModel = item;

        GameObject iconPrefab;
        // Materials with the Item badge type get no icon prefab. Other types instantiate one and
        // pass it the model.
        if (itemModel.assetBundle.badgeType != (int)GameEnum.BadgeType.Item)
        {
            iconPrefab = (GameObject)Object.Instantiate(icon);
            iconPrefab.transform.parent = gameObject.transform;
            iconPrefab.transform.localPosition = Vector3.zero;
            iconPrefab.transform.localScale = Vector3.one;
            // No SendMessageOptions is given, so an icon without a setData receiver logs an error.
            iconPrefab.SendMessage("setData", itemModel as IAssetBundleIcon);
        }

        if (isNew != null)
            isNew.SetActive(itemModel.IsNew);

        // 素材に稀少度が付いた為
        getRarityItemIcon(itemModel.assetBundle, -1);

        name.text = itemModel.Name;

        haveCount.text = RebirthUtil.getLocalizedMessage("LIST_HAVE") + " " + itemModel.Count;
    }

    /// <summary>
    /// The rarity marker of the icon's asset (rarityIndex -1: the asset's own rarity).
    /// </summary>
    private void getRarityItemIcon(Item assetBundle, int rarityIndex)
    {
        int index = rarityIndex < 0 ? (int)assetBundle.Rarity : rarityIndex;
        for (int i = 0; i < rarity.Length; i++)
            rarity[i].SetActive(i == index);
    }

    /// <summary>
    /// 種類ごとに表示の更新
    /// </summary>
    private void updateDisplay()
    {
        // An inactive row skips the label update, but SetSellCount has already changed.
        if (gameObject.activeInHierarchy)
        {
            // 合計売却額へ増減分を渡す
            Target.SendMessage("onClick_ItemPlusMinus", MaterialData.Price * (SetSellCount - BeforeSetSellCount));
            BeforeSetSellCount = SetSellCount;
            sellCount.text = SetSellCount.ToString();
        }
        else
        {
            return;
        }

        // 売却価値
        sellPrice.text = "@Config/material_for_sell_gil".LocNotNull() + "Gil";
    }


    #region イベントハンドラ
    public void onClick_TenMinus()
    {
        // Floors at zero: 15 becomes 5, and 7 becomes 0.
        if (SetSellCount >= 10)
            SetSellCount -= 10;
        else
            SetSellCount = 0;

        updateDisplay();
    }


    public void onClick_OneMinus()
    {
        if (SetSellCount <= 0) SetSellCount = 0;
        else SetSellCount--;

        updateDisplay();
    }


    public void onClick_OnePlus()
    {
        // No upper limit is applied in this class.
        SetSellCount++;

        updateDisplay();
    }


    public void onClick_TenPlus()
    {
        SetSellCount += 10;

        updateDisplay();
    }

    #endregion
}
