using System;
using Rebirth1.Model;
using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Network;
using System.Diagnostics;
using Newtonsoft.Json.Linq;

/// <summary>
/// Strengthening screen. It implements four listener interfaces, so the equipped-materia list, the
/// pre-composition reply, the strengthen reply and item lookups all return to this object.
/// </summary>
public class UI_Custom_Weapon_Strengthen : MenuContents, IGetMateriaListListener, StrengthenWeaponListener.IEventListener, PreCompositionListener.IEventListener, GetItemListener.IEventListener
{
    /// <summary>
    /// Equals the number of per-slot value labels and per-slot increase labels, four of each.
    /// </summary>
    private const int MateriaSlotCount = 4;
    
    /// <summary>
    /// 武器アイコン
    /// </summary>
    [SerializeField]
    private UISprite icon;
    
    /// <summary>
    /// 武器アイコン背景
    /// </summary>
    [SerializeField]
    private GameObject iconBackground;
    
    
    /// <summary>
    /// 装備マーク
    /// </summary>
    [SerializeField]
    private GameObject isEquip;
    
    /// <summary>
    /// プロテクトマーク
    /// </summary>
    [SerializeField]
    private GameObject isProtect;
    
    /// <summary>
    /// New表示マーク
    /// </summary>
    [SerializeField]
    private GameObject isNew;

    
    /// <summary>
    /// レアリティ
    /// </summary>
    [SerializeField]
    private GameObject[] rarity;
    
    /// <summary>
    /// マテリア
    /// </summary>
    [SerializeField]
    private GameObject[] weaponMateria;
    
    /// <summary>
    /// マテリアロック
    /// </summary>
    [SerializeField]
    private GameObject[] weaponMateriaLockIcon;
    
    /// <summary>
    /// マテリア背景
    /// </summary>
    [SerializeField]
    private GameObject[] weaponMateriaBackGround;
    
    /// <summary>
    /// マテリア接続1
    /// </summary>
    [SerializeField]
    private GameObject materiaConnection1;
    
    /// <summary>
    /// マテリア接続2
    /// </summary>
    [SerializeField]
    private GameObject materiaConnection2;
    
    /// <summary>
    /// 名前テキスト
    /// </summary>
    [SerializeField]
    private UILabel name;
    
    /// <summary>
    /// レベルテキスト
    /// </summary>
    [SerializeField]
    private UILabel level;
    
    /// <summary>
    /// 攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel attackPower;
    
    /// <summary>
    /// 攻撃間隔テキスト
    /// </summary>
    [SerializeField]
    private UILabel attackSpeed;

    /// <summary>
    /// 武器スキル1テキスト
    /// </summary>
    [SerializeField]
    private UILabel weaponSkill1;
    
    /// <summary>
    /// 武器スキル2テキスト
    /// </summary>
    [SerializeField]
    private UILabel weaponSkill2;
    
    /// <summary>
    /// 武器スキル3テキスト
    /// </summary>
    [SerializeField]
    private UILabel weaponSkill3;
    
    /// <summary>
    /// マテリア1攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia1Value;
    
    /// <summary>
    /// マテリア2攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia2Value;
    
    /// <summary>
    /// マテリア3攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia3Value;
    
    /// <summary>
    /// マテリア4攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia4Value;
    
    /// <summary>
    /// レベル加算値テキスト
    /// </summary>
    [SerializeField]
    private UILabel levelAddValue;
    
    /// <summary>
    /// 攻撃力加算値テキスト
    /// </summary>
    [SerializeField]
    private UILabel attackPowerAddValue;
    
    /// <summary>
    /// 攻撃間隔加算値テキスト
    /// </summary>
    [SerializeField]
    private UILabel attackSpeedAddValue;
    
    /// <summary>
    /// 武器スキル1加算値テキスト
    /// </summary>
    [SerializeField]
    private UILabel weaponSkillAddValue1;
    
    /// <summary>
    /// 武器スキル2加算値テキスト
    /// </summary>
    [SerializeField]
    private UILabel weaponSkillAddValue2;
    
    /// <summary>
    /// 武器スキル3加算値テキスト
    /// </summary>
    [SerializeField]
    private UILabel weaponSkillAddValue3;
    
    /// <summary>
    /// マテリア1加算攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia1AddValue;
    
    /// <summary>
    /// マテリア2加算攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia2AddValue;
    
    /// <summary>
    /// マテリア3加算攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia3AddValue;
    
    /// <summary>
    /// マテリア4加算攻撃力テキスト
    /// </summary>
    [SerializeField]
    private UILabel materia4AddValue;
    
    /// <summary>
    /// 強化成功率テキスト
    /// </summary>
    [SerializeField]
    private UILabel successValue;
    
    /// <summary>
    /// 強化消費ゴールドテキスト
    /// </summary>
    [SerializeField]
    private UILabel costValue;
    
    /// <summary>
    /// 素材用オブジェクト生成先
    /// </summary>
    [SerializeField]
    private GameObject materialParent;
    
    /// <summary>
    /// フィーバー用オブジェクト生成先
    /// </summary>
    [SerializeField]
    private GameObject feverParent;
    [SerializeField]
    private GameObject direction;
    [SerializeField]
    private float directionSecond;

    private Weapon strengthenWeaponData;
    private List<Materia> materiaList;
    private List<GameObject> materialObjectList;
    private List<Item> materialDataList;
    /// <summary>
    /// onGetItem receives one Item per call, so counts for several materials come back one call at
    /// a time. This index and the flag below are declared for that sequence.
    /// </summary>
    private int getMaterialIndex;
    private bool isMaterialDataGetting;
    private bool isRunDirection;
    private GameObject directionObject;
    /// <summary>
    /// This is System.Diagnostics.Stopwatch, hence that using. Because UnityEngine is also
    /// imported, an unqualified Debug in this file is ambiguous and will not compile. Stopwatch
    /// measures real elapsed time, which Time.timeScale does not affect.
    /// </summary>
    private Stopwatch directionStopwatch;

    /// <summary>
    /// 強化に使用する武器のデータ
    /// </summary>
    private Weapon StrengthenWeaponData {
        set {
            strengthenWeaponData = value;
        }
    }
    
    
    /// <summary>
    /// 選択中マテリア
    /// </summary>
    private List<Materia> MateriaList {
        set {
            materiaList = value;
        }
    }
    
    
    /// <summary>
    /// 素材表示用オブジェクト
    /// </summary>
    private List<GameObject> MaterialObjectList {
        set {
            materialObjectList = value;
        }
    }
    
    
    /// <summary>
    /// 表示用素材所持数リスト
    /// </summary>
    private List<Item> MaterialDataList {
        set {
            materialDataList = value;
        }
    }
    
    
    /// <summary>
    /// 素材所持数取得のインデックス
    /// </summary>
    private int GetMaterialIndex {
        set {
            getMaterialIndex = value;
        }
    }
    
    /// <summary>
    /// 素材の所持数を取得中か
    /// </summary>
    private bool IsMaterialDataGetting {
        set {
            isMaterialDataGetting = value;
        }
    }
    
    
    /// <summary>
    /// 強化結果表示画面に遷移可能か
    /// </summary>
    private bool IsRunDirection {
        set {
            isRunDirection = value;
        }
    }
    
    /// <summary>
    /// 演出のオブジェクト
    /// </summary>
    private GameObject DirectionObject {
        set {
            directionObject = value;
        }
    }
    
    
    /// <summary>
    /// 演出演算用のStopwatch
    /// </summary>
    private Stopwatch DirectionStopwatch {
        set {
            directionStopwatch = value;
        }
    }

    public override void onEnter (CompleteEventHandler handler)
    {
        // The weapon chosen on the list; what strengthening gives comes from the server.
        StrengthenWeaponData = gv.Instance.CustomSelectedWeapon;
        IsRunDirection = false;
        createCommonObject();
        controlMateriaDisplay();

        // One row per material the strengthening uses, with the count held.
        destroyAllChilds(materialParent);
        MaterialObjectList = new List<GameObject>();
        foreach (Weapon.CompositionMaterial material in strengthenWeaponData.StrengthenMaterials)
        {
            materialObjectList.Add(UI_StrengthenMaterialItem.create(gameObject, materialParent, material.ItemId, material.Count).gameObject);
        }
        PreCompositionRequest.send(new PreCompositionListener(this), strengthenWeaponData.Id, (int)GameEnum.CustomCategory.Weapon, (int)GameEnum.CustomExecuteType.Strengthen, null);
    }

    /// <summary>
    /// Unity calls this every frame while the component is enabled, so anything placed here runs
    /// once per frame.
    /// </summary>
    private void Update()
    {
        // The result screen follows once the effect has run directionSecond seconds.
        if (isRunDirection && directionStopwatch.Elapsed.TotalSeconds > directionSecond)
        {
            directionObject.SetActive(true);
            IsRunDirection = false;
            endDirection();
        }
    }


    /// <summary>
    /// ItemDataを取得した際の処理
    /// </summary>
    public void onGetItem (Item response)
    {
    }
    
    /// <summary>
    /// Every failed item lookup is reported as Abort, because this callback gets no error code to
    /// tell causes apart. The screen filter is lifted before the error is shown.
    /// </summary>
    public void onGetItemFailed ()
    {
        GlobalFilter.Instance.hide ();
        CommonErrorHelper.showError (CommonErrorHelper.Type.Abort);
    }

    /// <summary>
    /// Overrides the MenuContents leave hook.
    /// </summary>
    public override void onLeave (CompleteEventHandler handler)
    {
        direction.SetActive(false);
        handler();
    }

    
    /// <summary>
    /// 装備中マテリアを取得
    /// </summary>
    private void getMateriaList()
    {
    }
    
    /// <summary>
    /// 装備中マテリア取得の処理
    /// </summary>
    public void onGetMateriaList (List<Materia> list)
    {
    }

    /// <summary>
    /// 表示するパラメータをセットする
    /// </summary>
    private void setWeaponData(PreCompositionResponse response)
    {
        PreCompositionResponse.PreWeaponValue pre = response.PreWeaponResult;
        Weapon weapon = strengthenWeaponData;
        name.text = weapon.Name;
        level.text = weapon.Level + " / " + weapon.LimitLevel;
        attackPower.text = weapon.AttackPower.ToString();
        attackSpeed.text = weapon.AttackingSpeed.ToString();
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)weapon.Rarity);
        }

        // The rise each value gets from one strengthening.
        levelAddValue.text = "+" + (pre.Level - weapon.Level);
        attackPowerAddValue.text = "+" + (pre.AttackPower - weapon.AttackPower);
        attackSpeedAddValue.text = "+" + (pre.AttackingSpeed - weapon.AttackingSpeed);
        successValue.text = response.GreatSuccessProb + "%";
        costValue.text = weapon.StrengthenCost.ToString();
    }

    /// <summary>
    /// マテリアの表示処理を行う
    /// </summary>
    private void controlMateriaDisplay()
    {
        // Sockets beyond the weapon's slot count are locked; the first connection needs two
        // sockets and the second four.
        string[] equipped = { strengthenWeaponData.EquippedMateriaId1, strengthenWeaponData.EquippedMateriaId2, strengthenWeaponData.EquippedMateriaId3, strengthenWeaponData.EquippedMateriaId4 };
        for (int i = 0; i < MateriaSlotCount; ++i)
        {
            weaponMateriaLockIcon[i].SetActive(i >= strengthenWeaponData.UnlockMateriaSlotNum);
            weaponMateriaBackGround[i].SetActive(i < strengthenWeaponData.UnlockMateriaSlotNum);
            weaponMateria[i].SetActive(!string.IsNullOrEmpty(equipped[i]));
        }
        materiaConnection1.SetActive(strengthenWeaponData.UnlockMateriaSlotNum >= 2);
        materiaConnection2.SetActive(strengthenWeaponData.UnlockMateriaSlotNum >= 4);
    }

    /// <summary>
    /// 強化実行ボタンを押したときの処理
    /// </summary>
    public void onClick_Execute()
    {
        if (isRunDirection)
        {
            return;
        }
        strengthenWeapon();
    }

    /// <summary>
    /// 強化処理
    /// </summary>
    private void strengthenWeapon()
    {
        StrengthenWeaponRequest.send(new StrengthenWeaponListener(this), strengthenWeaponData.Id);
        feverParent.GetComponentInChildren<FeverGauge>().onDisableImage();
    }
    
    /// <summary>
    /// 素材の表示・非表示を切り替える
    /// </summary>
    public void onClick_MaterialIcon(Item selectedMaterial)
    {
        // The tapped item is kept in gv for the material screen that opens next.
        gv.Instance.CustomSelectedMaterial = selectedMaterial;
        MenuController.Instance.select(MenuController.Menu_Custom_Material_Selected);
    }
    
    /// <summary>
    /// 共通演出の生成
    /// </summary>
    private void createCommonObject()
    {
        CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }

    /// <summary>
    /// StrengthenWeaponListenerのコールバック
    /// </summary>
    public void onStrengthenWeapon (StrengthenWeaponResponse response)
    {
        startDirection(response);
    }
    
    /// <summary>
    /// 演出を開始する
    /// </summary>
    private void startDirection(StrengthenWeaponResponse response)
    {
        // The strengthened weapon is kept for the result screen; the stopwatch starts with the
        // animation.
        gv.Instance.StrengthenWeaponResult = response.Result;
        DirectionObject = direction;
        IsRunDirection = true;
        DirectionStopwatch = Stopwatch.StartNew();
    }

    /// <summary>
    /// 演出を終了する
    /// </summary>
    private void endDirection()
    {
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_ResultStrengthen);
    }
    
    
    /// <summary>
    /// 失敗時のコールバック
    /// </summary>
    /// <param name='errorCode'>
    /// Error code.
    /// </param>
    public void onStrengthenWeaponFailed (int errorCode)
    {
        CommonErrorHelper.execute(errorCode, onStrengthenError);
    }



    /// <summary>
    /// PreCompositionListenerのコールバック
    /// </summary>
    public void onPreComposition (PreCompositionResponse response)
    {
        setWeaponData(response);
        onChargeFeverGauge(response.GreatSuccessProb);
    }
    
    /// <summary>
    /// 失敗時のコールバック
    /// </summary>
    /// <param name='errorCode'>
    /// Error code.
    /// </param>
    public void onPreCompositionFailed (int errorCode)
    {
        CommonErrorHelper.execute(errorCode, onPreCompositionError);
    }

    /// <summary>
    /// 戻るボタンを押したときの処理
    /// </summary>
    public void onClick_Back()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Weapon_Selected);
    }

    /// <summary>
    /// プログレスバー変更時のコールバック
    /// </summary>
    public void onChargeFeverGauge(int greatSuccessProb)
    {
        feverParent.GetComponentInChildren<FeverGauge>().chargeUp(greatSuccessProb);
    }

    /// <summary>
    /// Receives the MessageBox choice for executing the strengthen. Private, so it is only
    /// reachable as a delegate from this class.
    /// </summary>
    private void onExecuteMessageSelected(MessageBox.Selected selected)
    {
    }

    /// <summary>
    /// Matches CommonErrorHelper.CompleteHandler, one Type and no return value.
    /// </summary>
    private void onStrengthenError(CommonErrorHelper.Type type)
    {
        onClick_Back();
    }

    /// <summary>
    /// Matches CommonErrorHelper.CompleteHandler, as the strengthen error handler does.
    /// </summary>
    private void onPreCompositionError(CommonErrorHelper.Type type)
    {
        onClick_Back();
    }
    
}
