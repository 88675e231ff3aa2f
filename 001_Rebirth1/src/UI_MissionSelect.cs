using System;
using System.Collections.Generic;
using System.IO;
using Rebirth1;
using UnityEngine;
using LitJson;
using Rebirth1.Network;
using Rebirth1.Model;
using System.Linq;
using Tween = DG.Tweening.Tween;
using Ease = DG.Tweening.Ease;

public partial class UI_MissionSelect : MenuContents, IGetClearConditionListener {
    [SerializeField] GameObject missionName;
    [SerializeField] GameObject stageSprite;
    [SerializeField] GameObject clearItemLabel;
    [SerializeField] GameObject clearItemName;
    [SerializeField] GameObject clearItemSprite;
    [SerializeField] GameObject clearItemIconBackground;
    [SerializeField] GameObject[] clearItemRarity;
    [SerializeField] GameObject useGasoline;
    [SerializeField] GameObject sponsorDescription;
    [SerializeField] UIButton ready;
    [SerializeField] GameObject scrollView;
    [SerializeField] GameObject parent;
    [SerializeField] UISlider missionPointGauge;     // ミッション消化度
    [SerializeField] GameObject missionPointLabel;   // ミッション消化度ラベル
    [SerializeField] GameObject creatableParent;
    [SerializeField] GameObject creatableMaterialName;
    [SerializeField] GameObject creatableEquipmentName;
    [SerializeField] GameObject creatableEquipementIcon;
    [SerializeField] GameObject creatableEquipementIconBackground;
    [SerializeField] UIAtlas menuAtlas;

    /// <summary>
    /// Neither onEnter nor onLeave calls the base method. Entry work is done in initialize.
    /// </summary>
    public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
		initialize();
	}

    public override void onLeave(MenuContents.CompleteEventHandler handler)
    {

    }

    /// <summary>
    /// おこぼれ情報を反映させる
    /// </summary>
    private void setRewardInfo(Mission.RecommendItem recommendReward)
    {
        // おこぼれの無いミッションは欄を隠す
        bool isReward = recommendReward != null;
        clearItemLabel.SetActive(isReward);
        clearItemName.SetActive(isReward);
        clearItemSprite.SetActive(isReward);
        clearItemIconBackground.SetActive(isReward);
    }

    private void setCreatableInfo(Mission.CreatableEquipment creatable)
    {
        creatableParent.SetActive(creatable != null);
    }

    // IGetClearConditionListener
    public void onGetClearConditionList(List<ClearCondition> list)
    {
        destroyAllChilds(parent);
        for (int i = 0; i < list.Count; i++)
        {
            UI_ClearCondition.create(parent, list[i], i + 1, menuAtlas);
        }
    }


    #region ---------- Event Handle Methods ----------

    /// <summary>
    /// ready ボタンをクリック.
    /// </summary>
    public void onClick_Ready()
    {
        // サポーターを選んで出撃する
        MenuController.Instance.select(MenuController.Menu_Mission_SupportSelect);
    }

    /// <summary>
    /// おすすめ支給装備をクリック
    /// </summary>
    public void onClick_ChangeWeapon()
    {
        // The weapon is changed on the change equipment screen.
        MenuController.Instance.select(MenuController.Menu_Custom_ChangeEquip_Weapon);
    }

    /// <summary>
    /// クリアポイント入手一覧をクリック
    /// </summary>
    public void onClick_ClearItem()
    {
        // クリア報酬の一覧は同じミッション(gv)のクリア情報で
        MenuController.Instance.select(MenuController.Menu_Mission_ClearInfo);
    }

    /// <summary>
    /// 敵情報をクリック.
    /// </summary>
    public void onClick_EnemyInfomation()
    {
        // Enemy info is for the same mission, left in gv.
        MenuController.Instance.select(MenuController.Menu_Mission_EnemyInfo);
    }

    /// <summary>
    /// 戻るボタンをクリック.
    /// </summary>
    public void onClick_Back()
    {
        MenuController.Instance.back();
    }

    #endregion
}
