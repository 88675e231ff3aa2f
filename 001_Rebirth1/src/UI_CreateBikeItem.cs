/*
 * Entry in the bike creation list that implements UnlockBikeGrid.IUnlockBike. It holds a
 * background sprite, an icon, rarity objects and a name label, plus the stored UnlockBike and
 * target. A private setData fills the view, and a click handler serves the entry.
 */
using Rebirth1.Model;
using UnityEngine;

public class UI_CreateBikeItem : MyMonoBehaviour, UnlockBikeGrid.IUnlockBike {
    [SerializeField]
    private UISprite iconBg = null;

    [SerializeField]
    private GameObject icon = null;

    /// <summary>
    /// Rarity objects in inspector order.
    /// </summary>
    [SerializeField]
    private GameObject[] rarity = null;

    /// <summary>
    /// Hides the inherited UnityEngine.Object.name inside this class.
    /// </summary>
    [SerializeField]
    private UILabel name = null;

    /// <summary>
    /// No access modifier, so the field is private.
    /// </summary>
    UnlockBike mUnlockBike = null;
    public UnlockBike UnlockBikeData { private set { mUnlockBike = value; } get { return mUnlockBike; } }

    private GameObject mTarget = null;
    private GameObject Target { set { mTarget = value; } }

    // ================================================================================================================
    // 関数

    public static void create(GameObject target, GameObject parent, UnlockBike unlockBike) {
        GameObject obj = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_CREATE_BIKE_ITEM_PREFAB));
        UI_CreateBikeItem node = obj.GetComponent<UI_CreateBikeItem>();
        node.Target = target;
        node.setData(unlockBike);
    }

    // 指定したデータを画面に表示
    private void setData(UnlockBike unlockBike) {
        UnlockBikeData = unlockBike;
        name.text = unlockBike.Name;
        MenuHelper.setRarity(rarity, unlockBike.Rarity);
    }

    // クリック
    public void onClick_CreateBikeItem () {
        mTarget.SendMessage("onClick_SelectUnlockBike", mUnlockBike);
	}
}
