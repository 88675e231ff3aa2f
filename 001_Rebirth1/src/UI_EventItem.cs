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
            tg = value;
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
        UI_EventItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_EVENT_ITEM_PREFAB)).GetComponent<UI_EventItem>();
        node.Target = target;
        node.setEventInfoData(eventInfo);
        node.filter.SetActive(isActiveFilter);
    }
    
    public void setEventInfoData(EventInfo eventInfo)
    {
        EventInfoData = eventInfo;
        limitDate1.text = eventInfo.StartDate.ToString("yyyy/MM/dd HH:mm") + " ~";
        limitDate2.text = eventInfo.EndDate.ToString("yyyy/MM/dd HH:mm");
    }
    
    public void onClick_EventItem()
    {
        // フィルターのかかったイベントは選べない
        if (filter.activeSelf)
        {
            return;
        }
        tg.SendMessage("onClick_EventItem", data);
    }
}
