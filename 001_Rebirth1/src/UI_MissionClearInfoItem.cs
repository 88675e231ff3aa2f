using UnityEngine;
using Rebirth1.Model;
using Tween = DG.Tweening.Tween;
using Ease = DG.Tweening.Ease;

public partial class UI_MissionClearInfoItem : MyMonoBehaviour {
    [SerializeField] GameObject icon;
    [SerializeField] UISprite iconBg;
    [SerializeField] GameObject countPanel;
    [SerializeField] UILabel countValue;
    Reward _reward;

    /// <summary>
    /// Writes go through setData, and reads return _reward.
    /// </summary>
    public Reward RewardData
    {
        get{return _reward;}

        set{setData(value);}
    }
}
