using System;
using Rebirth1.Model;
using System.Collections.Generic;
using Rebirth1.Network;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Event mission select. It lists the missions of the chosen event and shows that event's reward
/// panel.
/// </summary>
public class UI_Mission_EventMissionSelect : MenuContents, IGetMissionListListener
{
    [SerializeField] GameObject scrollView;
    [SerializeField] GameObject listParent;
    [SerializeField] GameObject eventParent;
    [SerializeField] UILabel nowCountLabel;
    [SerializeField] UILabel nowCount;
    [SerializeField] UILabel nextCountLabel;
    [SerializeField] UILabel nextCount;
    [SerializeField] UILabel achieveTitleMessage;
    [SerializeField] UILabel getItemMessage;
    [SerializeField] UISprite iconBg;
    [SerializeField] GameObject icon;
    [SerializeField] GameObject[] rarity;
    [SerializeField] UIAtlas iconAtlas;
    [SerializeField] GameObject rewardWindow;

    /// <summary>
    /// Read by onEnter and createMissionList, so it must be set before either runs.
    /// </summary>
    EventInfo SelectedEventInfo;

    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);

        user.getMissionList(this);

        displayEventMissionReward();

        // Reward display on the reality screen is turned on before the event is passed to it.
        MenuContents.realityScreen.GetComponent<UI_RealityScreen>().onEnableEventReward();
        MenuContents.realityScreen.GetComponent<UI_RealityScreen>().setEnableEventReward(SelectedEventInfo);

        return;
    }

    public void onGetMissionList(List<Mission> list)
    {
        createMissionList(list);
    }

    /// <summary>
    /// Static so one delegate is shared. It sorts ascending by sortorder.
    /// </summary>
    private static Comparison<Mission> missionSortComparison = (a, b) => a.sortorder - b.sortorder;

    private void createMissionList(List<Mission> list)
    {
        // Keeps only event missions tied to this event id.
        var missionList = list.FindAll(m => m.normalMissionCategory == Mission.MissionCategory.Event
                                     && m.missionEvent == SelectedEventInfo.id);
        missionList.Sort(missionSortComparison);
        // Existing rows are cleared before the new ones are built.
        UIManager.initializeScrollViewContents(scrollView, listParent);
        var scrollContents = new ScrollContents(scrollView);

        scrollContents.setContents(missionList, 7);

        for (var i = 0; i < scrollContents.ElementsCount; i++)
        {
            var _list = scrollContents.GetElements(i);
            var window = scrollContents.prepareArrangement(i, Builder.getPrefab(Builder.Path.UI_MissionItem), gameObject);

            window.GetComponent<UI_MissionItem>().setMissionData(_list);
        }

        scrollContents.arrangement(scrollView);
    }

    private void displayEventMissionReward()
    {
        // missionRewardDetail needs at least two entries: index 1 is the title and index 0 the
        // item message.
        achieveTitleMessage.text = SelectedEventInfo.missionRewardDetail[1];
        getItemMessage.text = SelectedEventInfo.missionRewardDetail[0];

        // The reward is shown through the background sprite only, and the icon object is hidden.
        icon.SetActive(false);
        iconBg.atlas = iconAtlas;
        iconBg.spriteName = SelectedEventInfo.missionRewardThumPath;

        // One clone per rarity step, taken from the end of the array. With rarity 2 and four
        // prefabs, rarity[3] and rarity[2] are used. The rarity must not exceed rarity.Length.
        var getNum = (int)SelectedEventInfo.missionRewardRarity;
        var end = rarity.Length - 1;
        for (var index = 0; index < getNum; index++)
        {
            var clone = GameObjectUtil.Instantiate(rarity[end - index]);
            clone.SetActive(true);
            clone.transform.parent = gameObject.transform;
            clone.transform.localPosition = Vector3.zero;
            clone.transform.localScale = Vector3.one;
        }
    }


    public void onClick_MissionItem(Mission mission)
    {
        var window = GameObjectUtil.Instantiate(Builder.getPrefab(Builder.Path.UI_MissionSelect), eventParent);
        window.SetActive(true);
        var component = window.GetComponent<UI_MissionSelect>();
        // MissionData is set only if the component is found.
        if (component != null)
            component.MissionData = mission;
    }

    public void onClick_RewardWindow()
    {
        if (rewardWindow.activeInHierarchy)
            rewardWindow.SetActive(false);
        else
            rewardWindow.SetActive(true);
    }
}
