using Rebirth1.Model;
using System.Collections.Generic;
using Rebirth1.Network;

using System;
using UnityEngine;
using System.Linq;

/// <summary>
/// Event reward window. A pull-down picks an event mission, and the window shows its counts and the
/// achieved rewards up to it.
/// </summary>
public class UI_Mission_EventMissionReward : MenuContents, IGetEventMissionListListener
{
    [SerializeField] GameObject eventItemParent;
    [SerializeField] GameObject scrollView;
    [SerializeField] GameObject eventAchieveRewardListParent;
    [SerializeField] UILabel nowCountLabel;
    [SerializeField] UILabel nowCount;
    [SerializeField] UILabel nextCountLabel;
    [SerializeField] UILabel nextCount;
    [SerializeField] UIPopupList pullDownList;

    internal EventInfo SelectedEventInfo { get; set; }
    private List<EventMission> EventMissionList { get; set; }
    private bool ListUpdating { get; set; }
    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);
        user.getEventMissionList(SelectedEventInfo, this);

        return;
    }
    /// <summary>
    /// Polls the pull-down every frame. A non-zero choice is applied once and then ignored until
    /// the pull-down returns to index 0.
    /// </summary>
    private void Update()
    {
        if (pullDownList.currentIndex != 0 && ListUpdating == false)
        {
            ListUpdating = true;
            // Counts from the end of the list: with 5 missions, pull-down index 1 gives list index
            // 4.
            int index = EventMissionList.Count - pullDownList.currentIndex;
            setData(index);
        }
        else if(pullDownList.currentIndex == 0)
        {
            ListUpdating = false;
        }
    }
    public void onGetEventMissionList(List<EventMission> list)
    {
        // Ascending by event mission id, before the pull-down items are built in that order.
        list.Sort((a, b) => string.CompareOrdinal(a.EventMissionId, b.EventMissionId));
        EventMissionList = list;

        int popupListCount = EventMissionList.Count;
        // Items are rebuilt from scratch on every list response.
        pullDownList.items.Clear();
        for (int i = 0; i < popupListCount; i++)
        {
            pullDownList.items.Add(RebirthUtil.getLocalizedMessage(EventMissionList[i].EventMissionName.ToString()) + " " + EventMissionList[i].AchieveRewardMessage);
        }

        // Starts on the last mission in sort order, so the list needs at least one entry.
        setData(EventMissionList.Count - 1);
    }

    private void setData(int index)
    {
        var firstEventMission = EventMissionList[index];

        // The first mission at or after index that has no reward quotas.
        var nowMission = EventMissionList
                        .Where((data, i) => index <= i)
                        .FirstOrDefault(eventMission => eventMission.EventQuota == null || eventMission.EventQuota.Count == 0);
        
        // A selected mission without reward quotas shows only its current count and hides the next
        // count.
        if (firstEventMission == null || firstEventMission.EventQuota == null || firstEventMission.EventQuota.Count == 0)
        {
            nowCount.text = "x " + firstEventMission.Count;
            nextCountLabel.enabled = false;
            nextCount.text = "";
        }
        else if (nowMission != null)
        {
            nowCount.text = "x " + System.Math.Min(nowMission.Count, nowMission.NextRewardCount);
            nextCountLabel.enabled = true;
            nextCount.text = "x " + System.Math.Min(nowMission.Count, nowMission.NextRewardCount);
        }
        else
        {
            nowCount.text = "x " + EventMissionList[EventMissionList.Count - 1].Count;
            nextCountLabel.enabled = false;
            nextCount.text = "";
        }

        // Achieved rows are the reward items of the missions up to index that have reward quotas.
        var EventAchieveRewardList = EventMissionList.Where((data, i) => i <= index && data.EventQuota != null && data.EventQuota.Count > 0);
        // Reset before the reward rows are rebuilt.
        destroyAllChilds(eventAchieveRewardListParent);
        foreach (EventMission eventMission in EventAchieveRewardList)
        {
            foreach (EventMission.Quota quota in eventMission.EventQuota)
            {
                foreach (EventMission.QuotaItem quotaItem in quota.Items)
                {
                    UI_EventMissionRewardItem.create(gameObject, eventAchieveRewardListParent, SelectedEventInfo, quota, quotaItem);
                }
            }
        }
    }

    public void changeSelectedInfo()
    {
        // An empty list leaves the display as it is.
        if (EventMissionList.Count == 0)
        {
            return;
        }
        // Same end-based mapping as Update.
        int numKey = EventMissionList.Count - pullDownList.currentIndex;

        setData(numKey);
    }
}
