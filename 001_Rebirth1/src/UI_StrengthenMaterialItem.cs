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
        }
    }
	
	// ********************************************************
	// 内部メソッド
	// ********************************************************
	
	/// <summary>
	/// アイテムデータをセットし、各ウィジットに反映する
	/// </summary>
	/// <param name='item'>
	/// Item.
	/// </param>
	public void setItemData (Item item)
	{
	}
	
	/// <summary>
	/// Raises the click strengthen item event.
	/// </summary>
	public void onClick_StrengthenMaterialItem ()
	{
	}

	/// <summary>
	/// アイテムの個数をサーバへ問い合わせを行う
	/// </summary>
	void getItem ()
	{
	}

	/// <summary>
	/// GetItemのコールバックリスナ（成功時）
	/// </summary>
	/// <param name='response'>
	/// Response.
	/// </param>
	public void onGetItem (Item response)
	{
	}

	/// <summary>
	/// GetItemのコールバックリスナ（失敗時）
	/// </summary>
	public void onGetItemFailed ()
	{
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
	}
}
