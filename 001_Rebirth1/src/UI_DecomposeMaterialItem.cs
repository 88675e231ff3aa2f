using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Newtonsoft.Json.Linq;

/// <summary>
/// Row for one material in the breakdown list. It implements GetItemListener, so item lookups made
/// for this row answer to it.
/// </summary>
public class UI_DecomposeMaterialItem : MyMonoBehaviour, GetItemListener.IEventListener
{
    [SerializeField]
    private UISprite icon;
    [SerializeField]
    private UISprite iconBackground;
    [SerializeField]
    private UILabel count;
    [SerializeField]
    private UIButton button;
    [SerializeField]
    private GameObject filter;

    private GameObject tg;
    private string mateid;
    private Item data;
    /// <summary>
    /// Static, so one delegate is shared by every row of this type. It points at the static
    /// onFailed and captures no instance.
    /// </summary>
    private static CommonErrorHelper.CompleteHandler fail;

    /// <summary>
    /// 表示アイテム
    /// </summary>
    private GameObject Target {
        set {
        }
    }
    
    /// <summary>
    /// 表示するアイテムのID
    /// </summary>
    public string MaterialId {
        set {
        }
    }
    
    /// <summary>
    /// 表示アイテムのデータ
    /// </summary>
    private Item ItemData {
        set {
        }
    }


    /// <summary>
    /// 処理に使用するアイテムデータをセットする
    /// </summary>
    public void setItemData(Item item)
    {
    }

    /// <summary>
    /// アイテムを選択した際の処理
    /// </summary>
    public void onClick_Item()
    {
    }

    /// <summary>
    /// ItemDataを取得した際の処理
    /// </summary>
    public void onGetItem (Item response)
    {
    }
    
    public void onGetItemFailed ()
    {
        // Assigned on the first failure only. Later failures in any row reuse the cached delegate.
        if (fail == null)
            fail = onFailed;
        // The lookup failure carries no error code, so it is always reported as Abort.
        fail (CommonErrorHelper.Type.Abort);
    }

    /// <summary>
    /// Static so it can sit in the shared handler without tying it to one row. The screen filter
    /// is lifted before the error is shown.
    /// </summary>
    private static void onFailed (CommonErrorHelper.Type type)
    {
        GlobalFilter.Instance.hide ();
        CommonErrorHelper.showError (type);
    }
}
