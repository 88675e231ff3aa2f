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
    
    
    private GameObject Target {
        set {
        }
    }
    
    public EventMission EventMissionData {
        set {
        }
    }
    
    /// <summary>
    /// Both create and setEventMissionData need the mission and its EventInfo.
    /// </summary>
    public static void create(GameObject target, GameObject parent, Rebirth1.Model.EventMission eventMission, EventInfo eventInfo)
    {
    }
    
    public void setEventMissionData(Rebirth1.Model.EventMission eventMission, EventInfo eventInfo)
    {
    }
    
    public void onClick_EventMissionItem()
    {
    }
}
