using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Result screen after strengthening. It holds two weapons, the one chosen before strengthening and
/// the result after it.
/// </summary>
public class UI_Custom_Weapon_ResultStrengthen : MenuContents
{
    
    /// <summary>
    /// Equals the number of per-slot value labels and per-slot increase labels declared above, four
    /// of each.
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

    [SerializeField]
    private GameObject success;

    /// <summary>
    /// Weapon as chosen before strengthening.
    /// </summary>
    private Weapon selectedWeaponData;
    /// <summary>
    /// Weapon returned as the strengthening result.
    /// </summary>
    private Weapon resultWeaponData;
    
    
    /// <summary>
    /// 表示に使用する強化前武器データ
    /// </summary>
    private Weapon SelectedWeaponData {
        set {
            selectedWeaponData = value;
        }
    }
    
    
    /// <summary>
    /// 表示に使用する強化後武器データ
    /// </summary>
    private Weapon ResultWeaponData {
        set {
            resultWeaponData = value;
        }
    }

    /// <summary>
    /// Only onEnter is overridden. Leaving uses the MenuContents onLeave.
    /// </summary>
    public override void onEnter (CompleteEventHandler handler)
    {
        // The weapon before and after strengthening.
        SelectedWeaponData = gv.Instance.CustomSelectedWeapon;
        ResultWeaponData = gv.Instance.StrengthenWeaponResult;
        setWeaponData();
        controlMateriaDisplay();
    }

    /// <summary>
    /// MenuScene遷移
    /// </summary>
    public void onClick_Confirm()
    {
        // The detail screen shows the strengthened weapon.
        gv.Instance.CustomSelectedWeapon = resultWeaponData;
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Weapon_Selected);
    }
    
    /// <summary>
    /// 表示するパラメータをセットする
    /// </summary>
    private void setWeaponData()
    {
        Weapon weapon = resultWeaponData;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)weapon.Rarity);
        }
        name.text = weapon.Name;
        level.text = weapon.Level + " / " + weapon.LimitLevel;
        attackPower.text = weapon.AttackPower.ToString();
        attackSpeed.text = weapon.AttackingSpeed.ToString();
        levelAddValue.text = "+" + (weapon.Level - selectedWeaponData.Level);
        attackPowerAddValue.text = "+" + (weapon.AttackPower - selectedWeaponData.AttackPower);
        attackSpeedAddValue.text = "+" + (weapon.AttackingSpeed - selectedWeaponData.AttackingSpeed);
    }
    
    
    /// <summary>
    /// マテリアの表示処理を行う
    /// </summary>
    private void controlMateriaDisplay()
    {
        for (int i = 0; i < MateriaSlotCount; ++i)
        {
            materiaLockIcon[i].SetActive(i >= resultWeaponData.UnlockMateriaSlotNum);
            materiaBackGround[i].SetActive(i < resultWeaponData.UnlockMateriaSlotNum);
        }
        materiaConnection1.SetActive(resultWeaponData.UnlockMateriaSlotNum >= 2);
        materiaConnection2.SetActive(resultWeaponData.UnlockMateriaSlotNum >= 4);
    }
}
