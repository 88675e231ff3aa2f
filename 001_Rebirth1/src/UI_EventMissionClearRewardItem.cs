using UnityEngine;

/// <summary>
/// Row for a clear reward of an event mission.
/// </summary>
public class UI_EventMissionClearRewardItem : MyMonoBehaviour
{
    [SerializeField]
    private UILabel clearRewardMesssage;
    [SerializeField]
    private UILabel itemDescription;
    [SerializeField]
    private GameObject itemSprite;

    private GameObject tg;

    private GameObject Target {
        set {
        }
    }
    
    private Rebirth1.Model.EventMission eventMission;
    public Rebirth1.Model.EventMission EventMissionData {
        private set { eventMission = value; } get { return eventMission; }
    }
    
    /// <summary>
    /// create takes an EventMission, while setChapterData takes a Chapter. The two paths receive
    /// different data.
    /// </summary>
    public static void create(GameObject target, GameObject parent, Rebirth1.Model.EventMission eventMission)
    {
    }
    
    public void setChapterData(Rebirth1.Model.Chapter chapter)
    {
    }
    
    public void onClick_EventMissionItem()
    {
    }
}
