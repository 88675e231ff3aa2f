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
    }
    
    public void setData(EventInfo eventInfo)
    {
    }
    
    public void onClick_EventBannerItem()
    {
    }
    
    private void onComplete(GameObject obj)
    {
    }
}
