/*
 * Entry in the weapon creation list that implements UnlockWeaponGrid.IUnlockWeapon. It holds a
 * background, icon, name and limited-effect labels, and rarity objects. It also keeps the stored
 * UnlockWeapon and target. A private SetData fills the view, and a click handler serves the entry.
 */
using Rebirth1.Model;
using UnityEngine;

public class UI_CreateWeaponItem : MyMonoBehaviour, UnlockWeaponGrid.IUnlockWeapon {
    [SerializeField]
    private UISprite iconBg = null;

    [SerializeField]
    private UISprite icon = null;

    /// <summary>
    /// Hides the inherited UnityEngine.Object.name inside this class.
    /// </summary>
    [SerializeField]
    private UILabel name = null;
    
    /// <summary>
    /// Separate label for a limited effect, shown beside the name.
    /// </summary>
    [SerializeField]
    private UILabel limitedEffect = null;
    
    /// <summary>
    /// Rarity objects in inspector order.
    /// </summary>
    [SerializeField]
    private GameObject[] rarity = null;

    /// <summary>
    /// No access modifier, so the field is private.
    /// </summary>
    UnlockWeapon mUnlockWeapon = null;
    public UnlockWeapon UnlockWeaponData { private set { mUnlockWeapon = value; } get { return mUnlockWeapon; } }

    private GameObject mTarget = null;
    private GameObject Target { set { } }

    // ================================================================================================================
    // 関数

    /// <summary>
    /// One row under parent; a click goes to target.
    /// </summary>
    public static void create(GameObject target, GameObject parent, UnlockWeapon unlockWeapon)
    {
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_CREATE_WEAPON_ITEM_PREFAB);
        UI_CreateWeaponItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_CreateWeaponItem>();
        node.mTarget = target;
        node.UnlockWeaponData = unlockWeapon;
        node.SetData(unlockWeapon);
    }

    // 指定したデータを画面に表示
    private void SetData(UnlockWeapon unlockWeapon){
        name.text = unlockWeapon.Name;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)unlockWeapon.Rarity);
        }
    }

    // クリック
    public void onClick_CreateWeaponItem () {
        mTarget.SendMessage("onClick_SelectUnlockWeapon", mUnlockWeapon);
	}
}
