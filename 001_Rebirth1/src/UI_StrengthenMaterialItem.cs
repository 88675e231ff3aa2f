using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// One upgrade material cell. It implements GetItemListener so it can ask the server for the owned
/// count itself.
/// </summary>
public class UI_StrengthenMaterialItem : MyMonoBehaviour, GetItemListener.IEventListener
{
	// ********************************************************
	// Editor
	// ********************************************************
	
	[SerializeField]
	private UISprite icon; // アイコン

    /// <summary>
    /// Serialized private fields are set in the Inspector, so renaming one loses its saved
    /// reference.
    /// </summary>
    [SerializeField] private UISprite iconBackground;	// アイコン背景

	[SerializeField]
	private UILabel count; // 所持数

	[SerializeField]
	private UILabel needCount; // 必要数

	[SerializeField] 
	private UIButton button; // 確か使われてない

	[SerializeField]
	private GameObject filter;

	// GridBalanceCountを使用する為必要
	[SerializeField]
	private UISprite countBackGround;

	// ********************************************************
	// Private
	// ********************************************************
	
	private GameObject target; // ターゲット
	private string materialId; // 素材ID
	/// <summary>
	/// Public but write-only. The owner sets the material id, and this class reads materialId
	/// directly.
	/// </summary>
	public string MaterialId
	{
        set
        {
            materialId = value;
        }
    }
	
	private Item itemData; // アイテムデータ
	/// <summary>
	/// Write-only. Reads go to itemData directly.
	/// </summary>
	private Item ItemData
	{
		set
        {
            itemData = value;
        }
    }
	
	/// <summary>
	/// Held as a long. Narrowing it to int would cut off values above int.MaxValue.
	/// </summary>
	private long needCountData; // 必要数
	private long NeedCount
	{
        set
        {
            needCountData = value;
        }
    }
	
	// ********************************************************
	// 内部メソッド
	// ********************************************************
	
	/// <summary>
	/// One row under parent for a material the strengthening needs; its held count is fetched.
	/// </summary>
	public static UI_StrengthenMaterialItem create (GameObject target, GameObject parent, string materialId, long needCount)
	{
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_STRENGTHEN_MATERIAL_ITEM_PREFAB);
		UI_StrengthenMaterialItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_StrengthenMaterialItem>();
		node.target = target;
		node.MaterialId = materialId;
		node.NeedCount = needCount;
		node.getItem();
		return node;
	}

	/// <summary>
	/// アイテムデータをセットし、各ウィジットに反映する
	/// </summary>
	/// <param name='item'>
	/// Item.
	/// </param>
	public void setItemData (Item item)
	{
		// The count held against the count needed; too few shows the filter.
		ItemData = item;
		count.text = item.Count.ToString();
		needCount.text = needCountData.ToString();
		filter.SetActive(item.Count < needCountData);
	}
	
	/// <summary>
	/// Raises the click strengthen item event.
	/// </summary>
	public void onClick_StrengthenMaterialItem ()
	{
		target.SendMessage("onClick_MaterialIcon", itemData);
	}

	/// <summary>
	/// アイテムの個数をサーバへ問い合わせを行う
	/// </summary>
	void getItem ()
	{
		RequestHelper.getItem(this, materialId);
	}

	/// <summary>
	/// GetItemのコールバックリスナ（成功時）
	/// </summary>
	/// <param name='response'>
	/// Response.
	/// </param>
	public void onGetItem (Item response)
	{
		setItemData(response);
	}

	/// <summary>
	/// GetItemのコールバックリスナ（失敗時）
	/// </summary>
	public void onGetItemFailed ()
	{
		if (HandleError_s == null)
			HandleError_s = handleError;
		HandleError_s(CommonErrorHelper.Type.Abort);
	}

	// ********************************************************
	// Deligate
	// ********************************************************

	private static CommonErrorHelper.CompleteHandler HandleError_s;
	
	/// <summary>
	/// Static, as is HandleError_s, so one handler is shared by every material cell and cannot
	/// reach any cell's fields.
	/// </summary>
	private static void handleError (CommonErrorHelper.Type type)
	{
		GlobalFilter.Instance.hide();
		CommonErrorHelper.showError(type);
	}
}
