using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Clickable banner row for one event.
/// </summary>
public class UI_EventBannerItem : MyMonoBehaviour
{
    [SerializeField]
    private UISprite sprite;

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
    /// Static entry point taking the target object, the parent and the event. setData takes the
    /// event alone.
    /// </summary>
    public static void create(GameObject target, GameObject parent, EventInfo eventInfo)
    {
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_EVENT_BANNER_ITEM_PREFAB);
        UI_EventBannerItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_EventBannerItem>();
        node.Target = target;
        node.setData(eventInfo);
    }
    
    public void setData(EventInfo eventInfo)
    {
        EventInfoData = eventInfo;
        sprite.spriteName = eventInfo.AssetName;
    }
    
    public void onClick_EventBannerItem()
    {
        tg.SendMessage("onClick_EventBannerItem", data);
    }
    
    private void onComplete(GameObject obj)
    {
    }
}
