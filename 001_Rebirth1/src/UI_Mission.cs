using DG.Tweening;
using Rebirth1.Model;
using Rebirth1.Network;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Mission menu with three carousel tabs (normal, daily, event) that lists chapters, missions or
/// event info.
/// </summary>
public class UI_Mission : MenuContents, Rebirth1.Network.IGetMissionListListener, 
                                        Rebirth1.Network.IGetChapterListListener, 
                                        Rebirth1.Network.GetEventInfoListListener.IEventListener
{
    public enum Tabs
    {
        Left,
        Center,
        Right,
    }

    /// <summary>
    /// Number of tab slots. The tab click handlers use it to remap the carousel index and to decide
    /// the right tab.
    /// </summary>
    private const int tabsListSize = 3;

    /// <summary>
    /// The kinds of mission list the tabs offer, in tab order.
    /// </summary>
    public enum MissionMenuTab
    {
        NormalMission,
        DailyMission,
        EventMission,
    }

    private static readonly List<MissionMenuTab> currentTabList = new List<MissionMenuTab> { MissionMenuTab.NormalMission, MissionMenuTab.DailyMission, MissionMenuTab.EventMission };

    /// <summary>
    /// The tab last chosen; it is kept while the menu is away.
    /// </summary>
    private static MissionMenuTab selectTabsContents = MissionMenuTab.DailyMission;

    [SerializeField] List<GameObject> tabsList;
    [SerializeField] GameObject tabs;
    [SerializeField] GameObject chapterTitle;
    [SerializeField] UILabel chapterTitleLabel;
    [SerializeField] GameObject scrollView;
    [SerializeField] GameObject parent;

    /// <summary>
    /// Write-only: the setter requests the chapter list of the assigned category.
    /// </summary>
    private GameEnum.MissionCategory selectMissionCategory
    {
        set 
        {
            RequestHelper.getChapterList(this, value.ToString());
        }
    }
    private Chapter SelectChapter;


    /// <summary>
    /// Resets any chapter selection before the tabs are rebuilt, so entering always starts at the
    /// chapter level.
    /// </summary>
    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);

        // チャプター選択を戻しておく(OPが変わったときの対応)
        onClick_BackChapter();

        // タブ作成
        changeTabs();
    }

    private void changeTabs()
    {
        var newTabsList = new List<GameObject>();
        // 画面は残るので前に入った時のタブは消しておく
        destroyAllChilds(tabs);
        // One tab object is made per entry in currentTabList, so tabsList needs at
        // least that many prefabs.
        for(var i = 0; i < currentTabList.Count; i++)
        {
            // Copied per iteration so each delegate captures its own index.
            var index = i;
            // Starts as a no-op. It runs only after the tab is added, so newTabsList[index] exists
            // when it does.
            Action initializeTab = delegate {
            }; // 初期化を先にしてから入れる

            var move = NGUITools.AddChild(tabs, tabsList[index]);
            move.SetActive(true);
            newTabsList.Add(move);

            // 初回は中央にする
            if (index == 1)
            {
                // Only the tab at index 1 is highlighted at first, so a list with fewer than two
                // tabs highlights none.
                int selectTabsIndex = index;
                changeButtonColor(selectTabsIndex);
            }

            switch (currentTabList[i])
            {
                // Unknown tab kinds fall through to the normal mission handling.
                default:
                case MissionMenuTab.NormalMission:
                    // chapterがない場合は読み込まない
                    if (!user.ServerDependency.getValue(Config.MAX_CHAPTER))
                        continue;
                    // Without MAX_CHAPTER the continue above skips initializeTab, so the normal
                    // tab is created but gets no click target.
                    initializeTab = delegate
                    {
                        newTabsList[index].GetComponent<UIButtonMessage>().target = gameObject;
                        newTabsList[index].GetComponent<UIButtonMessage>().functionName = "onClick_TabsNormalItem";
                    };
                    break;
                case MissionMenuTab.DailyMission:
                    initializeTab = delegate
                    {
                        newTabsList[index].GetComponent<UIButtonMessage>().target = gameObject;
                        newTabsList[index].GetComponent<UIButtonMessage>().functionName = "onClick_TabsDailyItem";
                    };
                    break;
                case MissionMenuTab.EventMission:
                    initializeTab = delegate
                    {
                        newTabsList[index].GetComponent<UIButtonMessage>().target = gameObject;
                        newTabsList[index].GetComponent<UIButtonMessage>().functionName = "onClick_TabsEventItem";
                    };
                    break;
            }

            initializeTab();
        }

        if (!currentTabList.Contains(selectTabsContents))
        {
            // If the remembered tab is not offered, the enum value halfway between the first and
            // last offered tabs is used. For example, 0 and 2 give 1, and 0 and 1 give 0 because
            // integer division rounds down.
            var selectNodeTmp = (MissionMenuTab)(((int)currentTabList.First() + (int)currentTabList.Last()) / 2);
            selectTabsContents = selectNodeTmp;
        }

        changeTabsNodeList();

    }

    private void changeButtonColor(int selectTabsListIndex)
    {
        GameObject selectButton = null;
        // An index outside the rotated list is caught and leaves selectButton null, so no button
        // is turned on.
        try
        {
            selectButton = tabs.GetComponent<CarouselObjectDB>().getRotatedObjectList[selectTabsListIndex];
        }
        catch
        {
            selectButton = null;
        }
        // Only the matching button is turned on here, and other buttons are not turned off.
        foreach (var item in tabs.GetComponent<CarouselObjectDB>().getRotatableObjectList)
        {
            // Permanent buttons are matched through their clone element, and the others directly.
            if (item.GetComponent<PermanentBackButton>().isPermanent)
            {
                if (item.GetComponent<PermanentBackButton>().CloneElement.Equals(selectButton))
                {
                    item.GetComponent<PermanentBackButton>().isOn = true;
                }

            }
            else
            {
                if (item.Equals(selectButton))
                {
                    item.GetComponent<PermanentBackButton>().isOn = true;
                }
            }

        }
    }

    public void onClick_TabsEventItem()
    {
        var getIndex = tabs.GetComponent<CarouselObjectDB>().getRotatedIndexObject;
        // Carousel index 0 becomes tabsListSize (3) and 2 becomes -1. Other values pass through
        // unchanged.
        if (getIndex.Equals(0))
        {
            getIndex = tabsListSize;
        }
        else if (getIndex.Equals(2))
        {
            getIndex = -1;
        }

        // After subtracting Config.MIN_TABS_ICON_LIST, values of 3 or more select the event tab,
        // below 0 the normal tab, and the rest the daily tab.
        int selectTabsListIndex = getIndex - Config.MIN_TABS_ICON_LIST;

        if (selectTabsListIndex >= tabsListSize) // Right
        {
            selectTabsContents = MissionMenuTab.EventMission;
        }
        else if (selectTabsListIndex < 0) // Left
        {
            selectTabsContents = MissionMenuTab.NormalMission;
        }
        else // Center
        {
            selectTabsContents = MissionMenuTab.DailyMission;
        }

        // The highlight uses the remapped carousel index, not selectTabsListIndex.
        changeButtonColor(getIndex);

        // 選んだタブの一覧へ
        onClick_BackChapter();

    }

    public void onClick_TabsNormalItem()
    {
        // Same index remap as onClick_TabsEventItem, but the selected content is always the normal
        // tab.
        var getIndex = tabs.GetComponent<CarouselObjectDB>().getRotatedIndexObject;
        if (getIndex.Equals(0))
        {
            getIndex = tabsListSize;
        }
        else if (getIndex.Equals(2))
        {
            getIndex = -1;
        }

        selectTabsContents = MissionMenuTab.NormalMission;

        changeButtonColor(getIndex);

        // 選んだタブの一覧へ
        onClick_BackChapter();

    }

    public void onClick_TabsDailyItem()
    {
        // Same index remap, and the selected content is always the daily tab.
        var getIndex = tabs.GetComponent<CarouselObjectDB>().getRotatedIndexObject;
        if (getIndex.Equals(0))
        {
            getIndex = tabsListSize;
        }
        else if (getIndex.Equals(2))
        {
            getIndex = -1;
        }

        selectTabsContents = MissionMenuTab.DailyMission;

        changeButtonColor(getIndex);

        // 選んだタブの一覧へ
        onClick_BackChapter();

    }


    // タブ作成
    public void changeTabsNodeList()
    {
        // 通常・デイリーはそのミッション種別のチャプター、イベントは開催中のイベント
        if (selectTabsContents == MissionMenuTab.EventMission)
        {
            RequestHelper.getEventInfoList(this);
            return;
        }
        selectMissionCategory = (GameEnum.MissionCategory)selectTabsContents;
    }

    // IGetMissionListListener
    public void onGetMissionList(List<Mission> list)
    {
        createMissionList(list);
    }

    // IGetMissionListListener
    private void createMissionList(List<Mission> list)
    {
        // チャプター未選択の時は選んでいるタブの一覧
        if (SelectChapter == null)
        {
            changeTabsNodeList();
            return;
        }
        // 選んでいるチャプターのミッション
        destroyAllChilds(parent);
        foreach (Mission mission in list.Where(mission => mission.ChapterId == SelectChapter.ChapterId))
        {
            UI_MissionItem.create(gameObject, parent, mission);
        }
    }

    // IGetChapterListListener
    public void onGetChapterList(List<Chapter> list)
    {
        createChapterList(list);
    }

    // IGetChapterListListener
    private void createChapterList(List<Chapter> list)
    {
        destroyAllChilds(parent);
        foreach (Chapter chapter in list)
        {
            UI_ChapterItem.create(gameObject, parent, chapter);
        }
    }

    // GetEventInfoListListener
    public void onGetEventInfoList(List<EventInfo> list)
    {
        createEventInfoList(list);
    }

    // GetEventInfoListListener
    public void onGetEventInfoListFailed()
    {
        // This failure callback carries no error code, so it is reported as NowNotAvalieble, which
        // goes back a page.
        onEventInfoListError(CommonErrorHelper.Type.NowNotAvalieble);
    }

    private static void onEventInfoListError(CommonErrorHelper.Type type)
    {
        switch (type)
        {
            case CommonErrorHelper.Type.NowNotAvalieble:
                MenuController.Instance.back();
                break;
        }
    }

    // GetEventInfoListListener
    private void createEventInfoList(List<EventInfo> list)
    {

        // Clears the rows currently in the scroll view.
        destroyAllChilds(parent);

        // 開催期間外のイベントはフィルターをかける
        foreach (EventInfo eventInfo in list)
        {
            UI_EventItem.create(gameObject, parent, eventInfo, eventInfo.StartDate > DateTime.Now || eventInfo.EndDate < DateTime.Now);
        }
    }

    public void onClick_MissionItem(Mission mission)
    {
        // Missions with a non-zero clearRank open the clear info window, the others the mission
        // select; both read the mission left in gv.
        gv.Instance.MissionData = mission;
        if ((int)mission.ClearRank != 0)
        {
            MenuController.Instance.select(MenuController.Menu_Mission_ClearInfo);
            return;
        }
        MenuController.Instance.select(MenuController.Menu_MissionSelect);
    }

    public void onClick_ChapterItem(Chapter chapter)
    {
        // The chapter header is shown and the chapter is remembered before its missions are
        // requested.
        chapterTitle.SetActive(true);
        chapterTitleLabel.text = chapter.Name;
        this.SelectChapter = chapter;

        // 表示しているチャプターでミッションリストを更新
        user.getMissionList(this);
    }

    /// <summary>
    /// Also called from onEnter. It clears SelectChapter and then requests the mission list again.
    /// </summary>
    public void onClick_BackChapter()
    {
        chapterTitle.SetActive(false);
        chapterTitleLabel.text = "";
        SelectChapter = null;

        // 表示しているチャプターでミッションリストを更新
        user.getMissionList(this);
    }

    public void onClick_EventItem(EventInfo eventInfo)
    {
        // The event mission list gets the event before it opens.
        var component = MenuController.Instance.getMenu<UI_Mission_EventMissionList>(MenuController.Menu_Mission_EventMissionList);
        if (component != null)
        {
            component.SelectedEventInfo = eventInfo;
            MenuController.Instance.select(MenuController.Menu_Mission_EventMissionList);
        }
        else Debug.LogError("UI_Mission_EventMissionListの取得に失敗しました。");
    }
}
