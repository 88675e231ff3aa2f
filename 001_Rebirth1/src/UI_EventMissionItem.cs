using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Row for one event mission, with labels for current and next counts.
/// </summary>
public class UI_EventMissionItem : MyMonoBehaviour
{
    [SerializeField]
    private UILabel name;
    [SerializeField]
    private UILabel limitDate;
    [SerializeField]
    private GameObject status;
    [SerializeField]
    private UILabel nowCountLabel;
    [SerializeField]
    private UILabel nowCount;
    [SerializeField]
    private UILabel nextCountLabel;
    [SerializeField]
    private UILabel nextCount;
    
    private GameObject tg;
    private EventMission data;
    
    
    private GameObject Target {
        set {
            tg = value;
        }
    }
    
    public EventMission EventMissionData {
        set {
            data = value;
        }
    }
    
    /// <summary>
    /// Both create and setEventMissionData need the mission and its EventInfo.
    /// </summary>
    public static void create(GameObject target, GameObject parent, Rebirth1.Model.EventMission eventMission, EventInfo eventInfo)
    {
        UI_EventMissionItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_EVENT_MISSION_ITEM_PREFAB)).GetComponent<UI_EventMissionItem>();
        node.Target = target;
        node.setEventMissionData(eventMission, eventInfo);
    }
    
    public void setEventMissionData(Rebirth1.Model.EventMission eventMission, EventInfo eventInfo)
    {
        EventMissionData = eventMission;
        name.text = RebirthUtil.getLocalizedMessage(eventMission.EventMissionName.ToString());
        limitDate.text = eventInfo.EndDate.ToString("yyyy/MM/dd HH:mm");
        // 次の報酬までの数に届いていれば達成
        status.SetActive(eventMission.Count >= eventMission.NextRewardCount);
        nowCount.text = "x " + eventMission.Count;
        nextCount.text = "x " + eventMission.NextRewardCount;
    }
    
    public void onClick_EventMissionItem()
    {
        tg.SendMessage("onClick_EventMissionItem", data);
    }
}
