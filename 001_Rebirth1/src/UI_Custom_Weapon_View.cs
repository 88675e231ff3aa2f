using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Full-view screen for one weapon, with its model under modelRoot. Speed and IsPlayed are declared
/// for the slide movement and whether slideClip has already played.
/// </summary>
public class UI_Custom_Weapon_View : MenuContents
{
    /// <summary>
    /// The weapon preview model.
    /// </summary>
    public const string MODEL_PREFAB = "Model/Weapon/mbCommonModel2";

    /// <summary>
    /// 武器アイコン背景
    /// </summary>
    [SerializeField]
    private UISprite iconBg;
    
    /// <summary>
    /// 武器アイコン
    /// </summary>
    [SerializeField]
    private GameObject icon;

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
    /// 名前テキスト
    /// </summary>
    [SerializeField]
    private UILabel name;
    
    /// <summary>
    /// モデル表示用のルート
    /// </summary>
    [SerializeField]
    private GameObject modelRoot;
    
    /// <summary>
    /// スライド音
    /// </summary>
    [SerializeField]
    private AudioClip slideClip;
    
    
    /// <summary>
    /// 表示に使用する武器データ
    /// </summary>
    private Weapon SelectedWeaponData;
    
    /// <summary>
    /// 表示用モデル
    /// </summary>
    private mbCommonModel2 CommonModel;
    
    /// <summary>
    /// スライドスピード
    /// </summary>
    private float Speed;
    
    /// <summary>
    /// 音は再生済みか
    /// </summary>
    private bool IsPlayed;
    

    /// <summary>
    /// Overrides the MenuContents entry hook.
    /// </summary>
    public override void onEnter (CompleteEventHandler handler)
    {
        SelectedWeaponData = gv.Instance.CustomSelectedWeapon;
        setWeaponData(SelectedWeaponData);
    }

    /// <summary>
    /// Overrides the MenuContents leave hook.
    /// </summary>
    public override void onLeave (CompleteEventHandler handler)
    {
        if (CommonModel != null)
        {
            Destroy(CommonModel.gameObject);
            CommonModel = null;
        }
        handler();
    }
    
    /// <summary>
    /// Unity calls this every frame while the component is enabled, so per-frame movement belongs
    /// here.
    /// </summary>
    private void Update()
    {
        if (CommonModel == null)
        {
            return;
        }
        // The model turns about its vertical axis, Speed degrees a second.
        CommonModel.transform.eulerAngles += new Vector3(0, Time.deltaTime * Speed, 0);
    }
    
    /// <summary>
    /// 表示するパラメータをセットする
    /// </summary>
    private void setWeaponData(Weapon weapon)
    {
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)weapon.Rarity);
        }
        isEquip.SetActive(weapon.Id == gv.Instance.My.EquipWeaponId);
        isProtect.SetActive(weapon.Protected);
        isNew.SetActive(weapon.IsNew);
        name.text = weapon.Name;

        // The model (the weapon preview of MODEL_PREFAB) is built under modelRoot in place of any
        // earlier one, for the player's weapon.
        if (CommonModel != null)
        {
            Destroy(CommonModel.gameObject);
        }
        GameObject modelObject = (GameObject)Instantiate(Resources.Load<GameObject>(MODEL_PREFAB));
        modelObject.transform.parent = modelRoot.transform;
        CommonModel = modelObject.GetComponent<mbCommonModel2>();
        CommonModel.setWeapon(weapon.Id);
        Speed = 30f;
        IsPlayed = false;
    }


    /// <summary>
    /// 表示アイコン押下時のコールバック
    /// </summary>
    public void onClick_Back()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Weapon_Selected);
    }
}
