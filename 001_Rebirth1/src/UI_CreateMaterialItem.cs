/*
 * Material slot on the creation screens. It implements GetItemListener.IEventListener, so it
 * receives an Item from the server or a failure. It shows an icon, background, filter, a count
 * panel with needed and current count labels and a count sprite, and a button. It keeps the
 * material id, the Item and a needed count. onCommonError is static and takes a
 * CommonErrorHelper.Type.
 */
using Rebirth1.Model;
using Rebirth1.Network;
using UnityEngine;

public class UI_CreateMaterialItem : MyMonoBehaviour, GetItemListener.IEventListener {
    
    [SerializeField]
    private UISprite icon = null;

    [SerializeField]
    private UISprite iconBackground = null;

    /// <summary>
    /// Filter object laid over the icon, separate from the background sprite.
    /// </summary>
    [SerializeField]
    private GameObject iconFilter = null;

    [SerializeField]
    private GameObject countPanel = null;

    [SerializeField]
    private UILabel needCount = null;

    [SerializeField]
    private UILabel currentCount = null;

    [SerializeField]
    private UISprite countSprite = null;

    /// <summary>
    /// Held as a UIButton so its state can be set from code.
    /// </summary>
    [SerializeField]
    private UIButton button = null;
    
    private GameObject mTarget = null;
    private GameObject Target {
        set {
        }
    }
    
    // MEMO:MaterialItemクラスを作る場合はそれをデータにした方がManipulateWeaponModelの情報を無駄に持たなくてよくなる
    private string mMaterialId = null;
    /// <summary>
    /// Public, setter only; other classes write the material id but cannot read it through this
    /// property.
    /// </summary>
    public string MaterialId {
        set {
        }
    }

    /// <summary>
    /// Written with the full namespace even though Rebirth1.Model is imported; both forms name the
    /// same type.
    /// </summary>
    private Rebirth1.Model.Item mItemData = null;
    private Rebirth1.Model.Item ItemData {
        set {
        }
    }
    
    /// <summary>
    /// A long starting at 0 until a needed count is set.
    /// </summary>
    private long mNeedCount = 0;
    private long NeedCount {
        set {
        }
    }

    // ========================================================================
    // 関数

    // 指定したデータを画面に表示
    public void setItemData(Rebirth1.Model.Item item){
    }

    // クリック
    public void onClick_Item() {
    }

    // サーバから結果を受け取る.
    public void onGetItem(Rebirth1.Model.Item response) {
    }

    // サーバから値を受け取ることが出来ませんでした.
    public void onGetItemFailed() {
    }

    // ========================================================================
    // 失敗ダイアログ用関数

    /// 初期化エラー
    private static void onCommonError(CommonErrorHelper.Type type) {
    }
}
