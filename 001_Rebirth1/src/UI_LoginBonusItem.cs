using UnityEngine;
using Tween = DG.Tweening.Tween;
using Ease = DG.Tweening.Ease;

/// <summary>
/// One login bonus day cell: the bonus icon, its rarity and whether the day is already received.
/// </summary>
public class UI_LoginBonusItem : MyMonoBehaviour {

    [SerializeField] UISprite           icon;
    [SerializeField] UISprite           iconBg;
    [SerializeField] GameObject[]       rarity;
    [SerializeField] UILabel            dayCountLabel;
    [SerializeField] UISprite           getMark;
    [SerializeField] GameObject         getEffect;
    [SerializeField] UIAtlas            iconAtlas;

    private int dayIndex;

    /// <summary>
    /// The icon draws from the bonus icon atlas.
    /// </summary>
    public void iconReflection()
    {
        icon.atlas = iconAtlas;
    }

    public void setData(gv.LoginBonusData data, int dayIndex)
    {
        this.dayIndex = dayIndex;
        icon.spriteName = data.AssetName;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)data.Rarity);
        }
        dayCountLabel.text = (dayIndex + 1).ToString();
    }

    /// <summary>
    /// Days up to today carry the received mark and a grey icon; today also plays its effect.
    /// </summary>
    public void iconColorChange()
    {
        bool received = dayIndex < gv.Instance.LoginBonusDayCount;
        getMark.gameObject.SetActive(received);
        getEffect.SetActive(dayIndex == gv.Instance.LoginBonusDayCount - 1);
        icon.color = received ? Color.gray : Color.white;
    }
}
