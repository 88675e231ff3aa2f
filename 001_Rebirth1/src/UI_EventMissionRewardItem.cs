using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Row for one reward of an event mission. It is built from the event, one quota and one item in
/// that quota.
/// </summary>
public class UI_EventMissionRewardItem : MyMonoBehaviour
{
    [SerializeField]
    private UILabel achieveCount;
    [SerializeField]
    private UILabel itemDescription;
    [SerializeField]
    private GameObject status;
    [SerializeField]
    private UISprite iconBg;
    [SerializeField]
    private GameObject icon;
    [SerializeField]
    private GameObject[] rarity;
    [SerializeField]
    private UIAtlas iconAtlas;

    
    private GameObject tg;
    
    
    private GameObject Target {
        set {
            tg = value;
        }
    }
    
    /// <summary>
    /// Needs both EventMission.Quota and EventMission.QuotaItem, so each row stands for one item of
    /// one quota.
    /// </summary>
    public static void create(GameObject target, GameObject parent, EventInfo eventInfo, EventMission.Quota quota, EventMission.QuotaItem quotaItem)
    {
        UI_EventMissionRewardItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_EVENT_MISSION_REWARD_ITEM_PREFAB)).GetComponent<UI_EventMissionRewardItem>();
        node.Target = target;
        node.setEventMissionRewardData(eventInfo, quota, quotaItem);
    }
    
    public void setEventMissionRewardData(EventInfo eventInfo, EventMission.Quota quota, EventMission.QuotaItem quotaItem)
    {
        achieveCount.text = "x " + quota.QuotaCount;
        itemDescription.text = quotaItem.ItemName + " x" + quotaItem.ItemCount;
        status.SetActive(quota.IsAchieved);
    }
}
