using Rebirth1.Model;
using System.Collections.Generic;
using Rebirth1.Network;

using UnityEngine;

/// <summary>
/// Missions of the selected event. Picking one opens the reward window.
/// </summary>
public class UI_Mission_EventMissionList : MenuContents, IGetEventMissionListListener
{
    [SerializeField] GameObject scrollView;
    [SerializeField] GameObject listParent;
    [SerializeField] GameObject eventParent;
    internal EventInfo SelectedEventInfo { get; set; }

    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);

        // SelectedEventInfo must be set before enter. UI_Mission sets it before calling enter.
        user.getEventMissionList(SelectedEventInfo, this);

        return;
    }

    public void onGetEventMissionList(List<EventMission> list)
    {
        createEventMissionList(list);
    }

    private void createEventMissionList(List<EventMission> list)
    {
        // One row per event mission, in list order.
        destroyAllChilds(listParent);
        foreach (EventMission eventMission in list)
        {
            UI_EventMissionItem.create(gameObject, listParent, eventMission, SelectedEventInfo);
        }
    }

    public void onClick_EventMissionItem(EventMission eventMission)
    {
        var component = MenuController.Instance.getMenu<UI_Mission_EventMissionReward>(MenuController.Menu_Mission_EventMissionReward);
        if (component != null)
        {
            component.SelectedEventInfo = SelectedEventInfo;
            MenuController.Instance.select(MenuController.Menu_Mission_EventMissionReward);
        }
    }
}
