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
    /// おすすめ支給装備 (部位ごとの武器)
    /// </summary>
    UserDataAnalyzer.RecommendWeapon recommendWeapon = new UserDataAnalyzer.RecommendWeapon();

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
        var parts = recommendWeapon.parts;
        // Holds one nullable weapon id per part slot and must have at least Weapon.Parts.END
        // entries.
        var getNumPart = (int?[])parts.getNumPart;

        // 未入手と重複はおすすめ装備に含まれないため除去
        List<Weapon> changeWeaponList = new List<Weapon>();
        // A weapon is added only if the user owns it, it is not equipped, and it is not already in
        // the list. Empty slots are skipped.
        for (var i = 0; i < (int)Weapon.Parts.END; i++)
        {
            // 重複個別武器の除去及び 同じ装備が含まれていたら除外する
            if (getNumPart[i] != null)
                if (user.getWeapon(getNumPart[i].Value) != null && !user.getWeapon(getNumPart[i].Value).getIsEquipped &&
                    !changeWeaponList.Contains(user.getWeapon(getNumPart[i].Value)))
                    changeWeaponList.Add(user.getWeapon(getNumPart[i].Value));
        }
        user.changeWeapon(changeWeaponList, delegate(Weapon weapon)
        {
            // After the change, the recommendation is recomputed from the updated user data.
            recommendWeapon = UserDataAnalyzer.Instance().analyze_userData(recommendWeapon, user);
        print("ChangeWeaponList Complete");
        });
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
