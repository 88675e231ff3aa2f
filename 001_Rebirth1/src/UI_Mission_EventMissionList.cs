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
        var scrollContents = new ScrollContents(listParent);

        scrollContents.setContents(list, 8);

        for (var i = 0; i < scrollContents.ElementsCount; i++)
        {
            var _list = scrollContents.GetElements(i);
            var window = scrollContents.prepareArrangement(i, Builder.Path.UI_Mission_EventMissionList_EventMissionItem, gameObject);

            window.GetComponent<UI_Mission_EventMissionList_EventMissionItem>().setEventMissionData(_list);
        }
        // Layout runs once, after every row has been prepared.
        scrollContents.arrangement(scrollView);
    }

    public void onClick_EventMissionItem(EventMission eventMission)
    {
        var window = GameObjectUtil.Instantiate(Builder.getPrefab(Builder.Path.UI_Mission_EventMissionReward), eventParent);
        window.SetActive(true);
        var component = window.GetComponent<UI_Mission_EventMissionReward>();
        if (component != null)
        {
            component.SelectedEventInfo = SelectedEventInfo;
            // This list is destroyed when the reward window completes.
            component.enter(delegate { GameObject.Destroy(gameObject); });
        }
    }
}
