using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// List row for one event, with a filter object declared for dimming it.
/// </summary>
public class UI_EventItem : MyMonoBehaviour
{
    [SerializeField]
    private GameObject eventMissionSprite;
    [SerializeField]
    private UILabel limitDate1;
    [SerializeField]
    private UILabel limitDate2;
    [SerializeField]
    private GameObject filter;

    private GameObject tg;
    private EventInfo data;

    private GameObject Target {
        set {
        }
    }
    
    public EventInfo EventInfoData {
        private set { data = value; } get { return data; }
    }
    
    /// <summary>
    /// isActiveFilter arrives only through create. setEventInfoData takes the event alone, with no
    /// such flag.
    /// </summary>
    public static void create(GameObject target, GameObject parent, EventInfo eventInfo, bool isActiveFilter)
    {
    }
    
    public void setEventInfoData(EventInfo eventInfo)
    {
    }
    
    public void onClick_EventItem()
    {
    }
}
