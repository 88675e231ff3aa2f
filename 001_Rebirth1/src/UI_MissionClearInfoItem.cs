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
    /// <summary>
    /// One row under parent for the reward.
    /// </summary>
    public static GameObject create(GameObject parent, Reward reward)
    {
        GameObject obj = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_MISSION_CLEAR_INFO_ITEM_PREFAB));
        obj.GetComponent<UI_MissionClearInfoItem>().RewardData = reward;
        return obj;
    }

    public Reward RewardData
    {
        get{return _reward;}

        set{setData(value);}
    }
}
