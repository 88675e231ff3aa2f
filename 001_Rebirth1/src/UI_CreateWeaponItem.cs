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
    public UnlockWeapon UnlockWeaponData { private set { } }

    private GameObject mTarget = null;
    private GameObject Target { set { } }

    // ================================================================================================================
    // 関数

    // 指定したデータを画面に表示
    private void SetData(UnlockWeapon unlockWeapon){
    }

    // クリック
    public void onClick_CreateWeaponItem () {
	}
}
