using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Result screen after the weapon's level limit is raised. Besides the shared weapon fields it adds
/// addLevelValue for the new limit.
/// </summary>
public class UI_Custom_Weapon_ResultOverLimit : MenuContents
{    
    /// <summary>
    /// Equals the number of per-slot value labels declared below, materia1Value to materia4Value.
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
    private GameObject[] materiaLock;
    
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
    /// レベル上限値テキスト
    /// </summary>
    [SerializeField]
    private UILabel addLevelValue;
    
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

    [SerializeField]
    private GameObject success;

    /// <summary>
    /// 表示に使用する武器データ
    /// </summary>
    private Weapon SelectedWeaponData;

    /// <summary>
    /// Only onEnter is overridden here. With no onLeave override, the MenuContents version applies
    /// on leaving.
    /// </summary>
    public override void onEnter (CompleteEventHandler handler)
    {
        // The weapon as the limit break left it.
        SelectedWeaponData = gv.Instance.CustomSelectedWeapon;
        setWeaponData();
        controlMateriaDisplay();
    }

    /// <summary>
    /// MenuSceneへ戻る
    /// </summary>
    public void onClick_Confirm()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Weapon_Selected);
    }
    
    /// <summary>
    /// 表示するパラメータをセットする
    /// </summary>
    private void setWeaponData()
    {
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)SelectedWeaponData.Rarity);
        }
        name.text = SelectedWeaponData.Name;
        level.text = SelectedWeaponData.Level + " / " + SelectedWeaponData.LimitLevel;
        // The levels the new limit leaves to gain, as in "+5".
        addLevelValue.text = "+" + (SelectedWeaponData.LimitLevel - SelectedWeaponData.Level);
        attackPower.text = SelectedWeaponData.AttackPower.ToString();
        attackSpeed.text = SelectedWeaponData.AttackingSpeed.ToString();
        materia1Value.text = SelectedWeaponData.MateriaPerformance1.ToString();
        materia2Value.text = SelectedWeaponData.MateriaPerformance2.ToString();
        materia3Value.text = SelectedWeaponData.MateriaPerformance3.ToString();
        materia4Value.text = SelectedWeaponData.MateriaPerformance4.ToString();
    }


    /// <summary>
    /// マテリアの表示処理を行う
    /// </summary>
    private void controlMateriaDisplay()
    {
        for (int i = 0; i < MateriaSlotCount; ++i)
        {
            materiaLock[i].SetActive(i >= SelectedWeaponData.UnlockMateriaSlotNum);
            materiaBackGround[i].SetActive(i < SelectedWeaponData.UnlockMateriaSlotNum);
        }
        materiaConnection1.SetActive(SelectedWeaponData.UnlockMateriaSlotNum >= 2);
        materiaConnection2.SetActive(SelectedWeaponData.UnlockMateriaSlotNum >= 4);
    }
}
