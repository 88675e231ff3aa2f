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
    /// Static so one delegate is shared. It sorts ascending by mission id.
    /// </summary>
    private static Comparison<Mission> missionSortComparison = (a, b) => string.CompareOrdinal(a.Id, b.Id);

    private void createMissionList(List<Mission> list)
    {
        // Keeps only the event missions of this event's mission category.
        var missionList = list.FindAll(m => m.EventMissionId != Mission.Not_Event_Mission_Id
                                     && m.Category == SelectedEventInfo.MissionCategory);
        missionList.Sort(missionSortComparison);
        // Existing rows are cleared before the new ones are built.
        destroyAllChilds(listParent);

        foreach (Mission mission in missionList)
        {
            UI_MissionItem.create(gameObject, listParent, mission);
        }
    }

    private void displayEventMissionReward()
    {
        // The event's name is the title and its description the item message.
        achieveTitleMessage.text = RebirthUtil.getLocalizedMessage(SelectedEventInfo.Name.ToString());
        getItemMessage.text = RebirthUtil.getLocalizedMessage(SelectedEventInfo.Description.ToString());

        // The reward is shown through the background sprite only, and the icon object is hidden.
        icon.SetActive(false);
        iconBg.atlas = iconAtlas;
        iconBg.spriteName = SelectedEventInfo.CampaignAssetName;

        // One clone per rarity step, taken from the end of the array. With rarity 2 and four
        // prefabs, rarity[3] and rarity[2] are used. The rarity must not exceed rarity.Length.
        var getNum = (int)SelectedEventInfo.missionRewardRarity;
        var end = rarity.Length - 1;
        for (var index = 0; index < getNum; index++)
        {
            var clone = (GameObject)UnityEngine.Object.Instantiate(rarity[end - index]);
            clone.SetActive(true);
            clone.transform.parent = gameObject.transform;
            clone.transform.localPosition = Vector3.zero;
            clone.transform.localScale = Vector3.one;
        }
    }


    public void onClick_MissionItem(Mission mission)
    {
        // The mission select reads the mission left in gv.
        gv.Instance.MissionData = mission;
        MenuController.Instance.select(MenuController.Menu_MissionSelect);
    }

    public void onClick_RewardWindow()
    {
        if (rewardWindow.activeInHierarchy)
            rewardWindow.SetActive(false);
        else
            rewardWindow.SetActive(true);
    }
}
