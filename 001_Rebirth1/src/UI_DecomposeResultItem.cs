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
    }

}
