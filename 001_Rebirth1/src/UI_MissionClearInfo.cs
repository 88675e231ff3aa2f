using Rebirth1.Model;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Clear info window for a cleared mission. It receives list callbacks for bikes, weapons, items,
/// materia and clear rewards.
/// </summary>
public class UI_MissionClearInfo : MenuContents,  Rebirth1.Network.GetBikeListListener.IEventListener,
                                                 Rebirth1.Network.GetWeaponListListener.IEventListener,
                                                 Rebirth1.Network.GetItemListener.IEventListener,
                                                 Rebirth1.Network.IGetMateriaListListener,
                                                 Rebirth1.Network.IGetClearRewardListener
{

    [SerializeField] GameObject scrollView;             // 説明文と現在のデータ(櫁Eパラメータ反映用)
    [SerializeField] GameObject parent;



    /// <summary>
    /// Reward row objects. GetRewardIndex picks the row that the next onGetItem belongs to.
    /// </summary>
    List<GameObject> RewardObjectList { get; set; }
    int GetRewardIndex { get; set; }
    bool IsRewardDataGetting { get; set; }

    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);

        // クリア報酬はミッション一覧が gv に置いたミッションのもの
        RequestHelper.getClearReward(this, gv.Instance.MissionData);
    }

    public override void onLeave(MenuContents.CompleteEventHandler handler)
    {
        base.onLeave(handler);
    }

    private void Update()
    {

    }

    public void onGetMateriaList(List<Materia> list)
    {

    }

    public void onGetBikeList(List<Bike> list)
    {

    }

    public void onGetBikeListFailed()
    {

    }

    public void onGetWeaponList(List<Weapon> list)
    {

    }

    public void onGetWeaponListFailed()
    {

    }

    public void onGetItem(Item item)
    {
        // An item is added only while a reward fetch is in progress and the current row has reward
        // data. GetRewardIndex must stay within RewardObjectList or the indexer throws.
        if (IsRewardDataGetting == true)
        {
            if (RewardObjectList[GetRewardIndex] != null)
            {
                var reward = RewardObjectList[GetRewardIndex].GetComponent<UI_MissionClearInfoItem>().RewardData;
                if (reward != null)
                {
                    user.addData(item);
                }
            }
        }
    }

    public void onGetItemFailed()
    {

    }

    // IGetClearRewardListener
    public void onGetClearRewardList(List<Reward> list)
    {
        createClearInfoList(list);
    }

    // IGetClearRewardListener
    private void createClearInfoList(List<Reward> list)
    {
        destroyAllChilds(parent);
        RewardObjectList = new List<GameObject>();
        GetRewardIndex = 0;
        foreach (Reward reward in list)
        {
            RewardObjectList.Add(UI_MissionClearInfoItem.create(parent, reward));
        }
    }


    #region ---------- Event Handle Methods ----------


    public void onClick_Back()
    {
        Debug.Log("onClick_Back");
        // Goes back through the menu switcher rather than destroying the object directly.
        MenuController.Instance.back();
    }

    #endregion
}
