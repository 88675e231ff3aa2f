using UnityEngine;
using Tween = DG.Tweening.Tween;
using Ease = DG.Tweening.Ease;

/// <summary>
/// Serialized references for one login bonus day cell. This class defines no behaviour.
/// </summary>
public class UI_LoginBonusItem : MyMonoBehaviour {

    [SerializeField] UISprite           icon;
    [SerializeField] UISprite           iconBg;
    [SerializeField] GameObject[]       rarity;
    [SerializeField] UILabel            dayCountLabel;
    [SerializeField] UISprite           getMark;
    [SerializeField] GameObject         getEffect;
    [SerializeField] UIAtlas            iconAtlas;

}
