using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// Row showing one item produced by a breakdown.
/// </summary>
public class UI_DecomposeResultItem : MyMonoBehaviour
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
    private UILabel count;
    [SerializeField]
    private GameObject countSuccess;
    [SerializeField]
    private UILabel name;

    /// <summary>
    /// Private, so only this class can fill the row with an Item.
    /// </summary>
    private void setData(Item item)
    {
        icon.SendMessage("setData", item as IAssetBundleIcon, SendMessageOptions.DontRequireReceiver);
        isNew.SetActive(item.IsNew);
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)item.Rarity);
        }
        name.text = item.Name;
        count.text = "x" + item.Count;
    }

}
