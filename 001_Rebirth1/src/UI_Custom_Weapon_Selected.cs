using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;
using Newtonsoft.Json.Linq;

/// <summary>
/// Detail screen for one weapon. It implements both listener interfaces, so replies to equip
/// changes and favourite changes both come back to this object.
/// </summary>
public class UI_Custom_Weapon_Selected : MenuContents, ChangeEquipWeaponListener.IEventListener, ChangeFavoriteWeaponListener.IEventListener
{
    /// <summary>
    /// Equals the number of per-slot value labels, materia1Value to materia4Value.
    /// </summary>
    private const int MateriaSlotCount = 4;
    
    /// <summary>
    /// 武器アイコン
    /// </summary>
    [SerializeField]
    private GameObject icon;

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
    private GameObject[] materia;
    
    /// <summary>
    /// マテリアロック
    /// </summary>
    [SerializeField]
    private GameObject[] materiaLockIcon;
    
    /// <summary>
    /// マテリア背景
    /// </summary>
    [SerializeField]
    private GameObject[] materiaBackGround;
    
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
    /// 武器に付与されている効果テキスト
    /// </summary>
    [SerializeField]
    private UILabel limitedEffect;
    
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
    /// 装備ボタン
    /// </summary>
    [SerializeField]
    private GameObject buttonEquip;
    
    /// <summary>
    /// 強化ボタン
    /// </summary>
    [SerializeField]
    private GameObject buttonStrengthen;
    
    /// <summary>
    /// 強化ボタンのラベル
    /// </summary>
    [SerializeField]
    private UILabel buttonStrengthenLabel;
    
    /// <summary>
    /// 分解ボタン
    /// </summary>
    [SerializeField]
    private GameObject buttonDecomposition;
    
    /// <summary>
    /// お気に入りアイコン
    /// </summary>
    [SerializeField]
    private UISprite spriteFavoriteIcon;
    
    /// <summary>
    /// 表示に使用する武器のデータ
    /// </summary>
    private Weapon SelectedWeaponData;
    
    /// <summary>
    /// 使用しているマテリア
    /// </summary>
    private List<Materia> materiaList;
    
    /// 武器表示のステータス
    private WeaponStatus status;



    /// <summary>
    /// Overrides the MenuContents entry hook, which receives a CompleteEventHandler.
    /// </summary>
    public override void onEnter (CompleteEventHandler handler)
    {
        // The weapon chosen on the list.
        SelectedWeaponData = gv.Instance.CustomSelectedWeapon;
        updateItem();
    }
    
    private void updateItem()
    {
        setWeaponData();
        controlMateriaDisplay();
    }

    /// <summary>
    /// 表示するパラメータをセットする
    /// </summary>
    private void setWeaponData()
    {
        Weapon weapon = SelectedWeaponData;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)weapon.Rarity);
        }
        isEquip.SetActive(weapon.Id == gv.Instance.My.EquipWeaponId);
        isProtect.SetActive(weapon.Protected);
        isNew.SetActive(weapon.IsNew);

        name.text = weapon.Name;
        level.text = weapon.Level + " / " + weapon.LimitLevel;
        attackPower.text = weapon.AttackPower.ToString();
        attackSpeed.text = weapon.AttackingSpeed.ToString();

        // A skill shows its value once the weapon's level has released it.
        UILabel[] skills = { weaponSkill1, weaponSkill2, weaponSkill3 };
        for (int i = 0; i < skills.Length; i++)
        {
            skills[i].text = (weapon.WeaponSkills != null && i < weapon.WeaponSkills.Count && weapon.WeaponSkills[i].IsRelease) ? "+" + weapon.WeaponSkills[i].SkillValue : "";
        }

        materia1Value.text = weapon.MateriaPerformance1.ToString();
        materia2Value.text = weapon.MateriaPerformance2.ToString();
        materia3Value.text = weapon.MateriaPerformance3.ToString();
        materia4Value.text = weapon.MateriaPerformance4.ToString();

        // At its level limit a weapon not yet over-limited goes to OVER LIMIT; an over-limited
        // one can go no further.
        if (weapon.Level >= weapon.LimitLevel)
        {
            status = weapon.OverLimitLevel > 0 ? WeaponStatus.StrengthenLimit : WeaponStatus.OverLimit;
        }
        else
        {
            status = WeaponStatus.Strengthen;
        }
        buttonStrengthenLabel.text = status == WeaponStatus.OverLimit ? "OVER LIMIT" : "STRENGTH";
        spriteFavoriteIcon.spriteName = weapon.Protected ? "Ic_Favorite_On" : "Ic_Favorite_Off";
    }

    /// <summary>
    /// マテリアの表示処理を行う
    /// </summary>
    private void controlMateriaDisplay()
    {
        // Sockets beyond the weapon's slot count are locked; a socket shows its materia when one
        // is set. The first connection needs two sockets and the second four.
        string[] equipped = { SelectedWeaponData.EquippedMateriaId1, SelectedWeaponData.EquippedMateriaId2, SelectedWeaponData.EquippedMateriaId3, SelectedWeaponData.EquippedMateriaId4 };
        for (int i = 0; i < MateriaSlotCount && i < materia.Length; ++i)
        {
            materiaLockIcon[i].SetActive(i >= SelectedWeaponData.UnlockMateriaSlotNum);
            materiaBackGround[i].SetActive(i < SelectedWeaponData.UnlockMateriaSlotNum);
            materia[i].SetActive(!string.IsNullOrEmpty(equipped[i]));
        }
        materiaConnection1.SetActive(SelectedWeaponData.UnlockMateriaSlotNum >= 2);
        materiaConnection2.SetActive(SelectedWeaponData.UnlockMateriaSlotNum >= 4);
    }


    /// <summary>
    /// 装備できる武器に装備処理を行う
    /// </summary>
    public void onClick_Equip()
    {
        changeEquipWeapon();
    }
    
    /// <summary>
    /// 武器交換処理
    /// </summary>
    private void changeEquipWeapon()
    {
        ChangeEquipWeaponRequest.send(new ChangeEquipWeaponListener(this), SelectedWeaponData);
    }
    
    /// <summary>
    /// ChangeEquipWeaponListenerのコールバック
    /// </summary>
    public void onChangeEquipWeapon (ChangeEquipWeaponResponse response)
    {
        // The equipped weapon is the user's; a success returns to the weapon list.
        gv.Instance.My.EquipWeaponId = SelectedWeaponData.Id;
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopWeapon);
    }
    
    /// <summary>
    /// 失敗時のコールバック
    /// </summary>
    /// <param name='errorCode'>
    /// Error code.
    /// </param>
    public void onChangeEquipWeaponFailed (int errorCode)
    {
        CommonErrorHelper.execute(errorCode, onChangeEquipError);
    }

    /// <summary>
    /// マテリア装着処理
    /// </summary>
    public void onClick_EquipMateria()
    {
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_ChangeMateria);
    }

    /// <summary>
    /// 強化画面へ遷移するボタン処理
    /// </summary>
    public void onClick_Strengthen()
    {
        switch (status)
        {
            case WeaponStatus.Strengthen:
                MenuController.Instance.select(MenuController.Menu_Custom_Weapon_Strengthen);
                break;
            case WeaponStatus.OverLimit:
                MenuController.Instance.select(MenuController.Menu_Custom_Weapon_OverLimit);
                break;
            case WeaponStatus.StrengthenLimit:
                MessageBox.show(Message.UI_PLAYER_MASTEREDIT_LIMITLEVEL, null, MessageBox.Kind.Ok, null);
                break;
        }
    }

    /// <summary>
    /// 分解画面へ遷移するボタン処理
    /// </summary>
    public void onClick_Decomposition()
    {
        // The equipped weapon cannot be decomposed.
        if (SelectedWeaponData.Id == gv.Instance.My.EquipWeaponId)
        {
            CommonErrorHelper.execute(ErrorCode.Error_Equiped_Weapon_Decompose, onChangeEquipError);
            return;
        }
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_Decomposition);
    }

    /// <summary>
    /// お気に入り登録ボタン処理
    /// </summary>
    public void onClick_Favorite()
    {
        changeFavoriteWeaponRequest();
    }
    
    /// <summary>
    /// お気に入り武器登録
    /// </summary>
    private void changeFavoriteWeaponRequest()
    {
        ChangeFavoriteWeaponRequest.send(new ChangeFavoriteWeaponListener(this, SelectedWeaponData), SelectedWeaponData.Id);
    }
    
    /// <summary>
    /// ChangeFavoriteWeaponListenerのコールバック
    /// </summary>
    public void onChangeFavoriteWeapon (ChangeFavoriteWeaponResponse response)
    {
        // The weapon as the server has it now.
        SelectedWeaponData = response.Result;
        gv.Instance.CustomSelectedWeapon = SelectedWeaponData;
        updateItem();
    }
    
    /// <summary>
    /// 失敗時のコールバック
    /// </summary>
    /// <param name='errorCode'>
    /// Error code.
    /// </param>
    public void onChangeFavoriteWeaponFailed (int errorCode)
    {
        CommonErrorHelper.execute(errorCode, onChangeFavoriteError);
    }

    /// <summary>
    /// 表示アイコン押下時のコールバック
    /// </summary>
    public void onClick_ViewWeapon()
    {
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_View);
    }
    
    /// <summary>
    /// 戻るボタン押下時のコールバック
    /// </summary>
    public void onClick_Back()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopWeapon);
    }

    /// <summary>
    /// Receives the player's choice from a MessageBox. Being private, it is reached only through a
    /// delegate handed out from this class.
    /// </summary>
    private void onEquipMessageSelected(MessageBox.Selected selected)
    {
    }

    /// <summary>
    /// MessageBox choice handler for the equip-change flow. Private, so it is only reachable as a
    /// delegate from this class.
    /// </summary>
    private void onChangeEquipMessageSelected(MessageBox.Selected selected)
    {
    }

    /// <summary>
    /// Has the same shape as CommonErrorHelper.CompleteHandler, one CommonErrorHelper.Type and no
    /// return value, so it can stand in wherever that handler type is expected.
    /// </summary>
    private void onChangeEquipError(CommonErrorHelper.Type type)
    {
        onClick_Back();
    }

    /// <summary>
    /// MessageBox choice handler for the favourite flow. Private, like the other choice handlers.
    /// </summary>
    private void onFavoriteMessageSelected(MessageBox.Selected selected)
    {
    }

    /// <summary>
    /// Matches CommonErrorHelper.CompleteHandler, as the equip-change error handler does.
    /// </summary>
    private void onChangeFavoriteError(CommonErrorHelper.Type type)
    {
        onClick_Back();
    }

    /// <summary>
    /// 武器の表示状態
    /// </summary>
    public enum WeaponStatus
    {
        /// マテリア増設可
        Strengthen,
        /// マテリア増設不可
        OverLimit,
        /// 強化不可
        StrengthenLimit,
    }
}
