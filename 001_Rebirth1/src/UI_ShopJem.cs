using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Duel;

/// <summary>
/// UI shop jem.
/// </summary>
public class UI_ShopJem : MenuContents, IPurchaseNotify
	, GetDeveloperPayloadListener.IEventListener
	, GetShopItemListListener.IEventListener
	, GetShopItemListener.IEventListener
	, FinishBridgeTransactionListener.IEventListener
	, StartBridgeTransactionListener.IEventListener
	, SetBirthdayListener.IEventListener
{
	// ********************************************************
	// Editor
	// ********************************************************
		
	[SerializeField] private GameObject campaign;			// 無料ページコンテナ
	/// <summary>
	/// Serialized private fields are wired in the Inspector, not in code. Renaming one drops its
	/// saved reference unless FormerlySerializedAs is added.
	/// </summary>
	[SerializeField] private GameObject campaignMessage;	// キャンペーンメッセージ
	[SerializeField] private GameObject purchaseAmount;		// お値段
	[SerializeField] private GameObject purchaseAmountValue; // お値段部分
	
	[SerializeField] private GameObject specifiedCommercialButton; // 特定商取引ボタン
	[SerializeField] private GameObject settlementButton; // 決済方法ボタン
	[SerializeField] private GameObject jemsParent; // 購入jem_parent
	[SerializeField] private GameObject fundSettlementMethod; // 資金決済方法
	[SerializeField] private GameObject specificTrade; // 特定商取引
	[SerializeField] private GameObject setBirthdayCheck; // 誕生年月チェック
	[SerializeField] private GameObject setBirthdayInput;	// 誕生年月
	[SerializeField] private GameObject setBirthdaySubmit;	// 購入決定決定部分
	[SerializeField] private UILabel birthYearLabel;	// 誕生年
	[SerializeField] private UILabel birthMonthLabel;	// 誕生月
	[SerializeField] private UILabel checkBirthYearMonth;	// チェック時の誕生年月
	[SerializeField] private GameObject FreeCountJem; // お助け宝石
	[SerializeField] private GameObject NotFreeCountJem; // お助け宝石
	
	// ********************************************************
	// Private
	// ********************************************************
	
	private ShopItem	shopItem;
	/// <summary>
	/// Both bridge transaction steps report back to this object through its listener methods, so
	/// state carried from one step to the next lives in fields like this.
	/// </summary>
	private string bridgeTransId;
	/// <summary>
	/// Starts null until a button is registered through setDuelBackButton, so check for null before
	/// using it.
	/// </summary>
	mbDuelBackButton m_DuelBackButton = null;

	/// <summary>
	/// Working values for the birth year and month age check, shown through birthYearLabel and
	/// birthMonthLabel.
	/// </summary>
	private int birthYear;	// 誕生年
	private int birthMonth;	// 誕生月

	/// <summary>
	/// Write-only, with no getter declared. Reads go to birthYear directly.
	/// </summary>
	private int BirthYear
	{
		set
		{
		}
	}

	/// <summary>
	/// Write-only, with no getter declared. Reads go to birthMonth directly.
	/// </summary>
	private int BirthMonth
	{
		set
		{
		}
	}

	// ********************************************************
	// 内部メソッド
	// ********************************************************
	
	/// <summary>
	/// onEnters this instance.
	/// </summary>
	public override void onEnter(CompleteEventHandler handler)
	{
	}

	// 宝石数設定 
	private void setJemCount()
	{
	}

	/// <summary>
	/// onLeaves this instance.
	/// </summary>
	public override void onLeave(CompleteEventHandler handler)
	{
	}

	/// <summary>
	/// Initializes the purchae.
	/// </summary>
	private void initializePurchae ()
	{
	}
	
	// ********************************************************
	// getShopItemListsがレスポンスがあった時のイベント
	// ********************************************************
	public void onGetShopItemList(List<ShopItem> result)
	{
	}
	
	// ********************************************************
	// getShopItemがレスポンスがあった時のイベント
	// ********************************************************
	public void onGetShopItem(ShopItem result, string receipt, string purchaseInfo, string signature)
	{
	}
	
	// ********************************************************
	// GetDeveloperPayloadがレスポンスがあった時のイベント
	// ********************************************************
	public void onGetDeveloperPayload(GetDeveloperPayloadResponse response)
	{
	}
	
	// ********************************************************
	// GetDeveloperPayloadの失敗イベント
	// ********************************************************
	public void onGetDeveloperPayloadFailed(int errorCode)
	{
	}	

	// ********************************************************
	// OnClick
	// ********************************************************
	
	// 決済方法をクリックしたとき
	public void onClick_Settlement() 
	{		
	}	
	
	// 特定商取引に関する法律をクリックしたとき
	public void onClick_SpecifiedCommercialTransaction() 
	{		
	}
	
	// 購入決定の開始処理
	public void onClick_SetBirthdayStartInput()
	{
	}
	
	// 購入決定の終了処理
	public void onClick_SetBirthdayFinishInput()
	{
	}
	
	// 誕生年UP
	public void onClick_UpBirthYear()
	{
	}
	
	// 誕生年DOWN
	public void onClick_DownBirthYear()
	{
	}

	// 誕生月UP
	public void onClick_UpBirthMonth()
	{
	}
	
	// 誕生月DOWN
	public void onClick_DownBirthMonth()
	{
	}
	
	// 購入決定ボタンを押したとき処理
	public void onClick_SetBirthdaySubmit()
	{
	}
	
	// 購入決定ボタンを押したとき戻り処理
	public void onClick_SetBirthdaySubmitBack()
	{
	}
	
	// 誕生年月設定
	private void setBirthday()
	{
	}
	
	// ********************************************************
	// SetBirthdayがレスポンスがあった時のイベント
	// ********************************************************
	public void onSetBirthday(SetBirthdayResponse response)
	{
	}
	
	// ********************************************************
	// SetBirthdayの失敗イベント
	// ********************************************************
	public void onSetBirthdayFailed(int errorCode)
	{
	}

	/// <summary>
	/// Unlike the parameterless onClick_ handlers, this one needs the chosen ShopItem, so it is
	/// called from code that holds the item, such as a UI_ShopJemItem row.
	/// </summary>
	public void onClick_JemItem(ShopItem jemItem)
	{
	}
	// ウィンドウボタンを押した時の処理
	public void onClick_WindowButton()
	{
	}
	
	// 戻るボタンを押した時の処理
	public void onClick_Back()
	{
	}
	
	// ********************************************************
	// IPurchaseNotify 
	// ********************************************************
	
#region 購入のコールバック
	
	/// <summary>
	/// 購入呼出後、ストアでの購入に失敗したとき
	/// </summary>
	public void onPurchaseFailed()
	{
	}
	
	/// <summary>
	/// 購入呼出後、ストアでの購入をキャンセルしたとき
	/// </summary>
	public void onPurchaseCancel()
	{
	}
	
	/// <summary>
	/// 購入呼出後、ストアでの購入に成功したとき
	/// </summary>
	public void onPurchaseStoreSuccess( string productId, string receipt, string purchaseInfo, string signature )
	{
	}
	
#endregion
	
	
#region 初期化のコールバック	
	
	/// <summary>
	/// Store initialisation callbacks. Their names and parameters must match the caller exactly, so
	/// do not rename them.
	/// </summary>
	public void onInitializeSuccess ()
	{
	}

	/// <summary>
	/// The spelling NoCosumed is part of the callback name and must stay as declared.
	/// </summary>
	public void onInitializeSuccess_NoCosumedPurchaseExisted ()
	{
	}

	/// <summary>
	/// This failure path receives a message string rather than an error code.
	/// </summary>
	public void onInitializeFailed_NoConsumedPurchaseExecute (string errorMessage)
	{
	}

	public void onCheckProductListSuccess ()
	{
	}

	/// <summary>
	/// This failure path also receives text, not a numeric code like the server listener failures.
	/// </summary>
	public void onCheckProductListFailed (string error)
	{
	}

	/// <summary>
	/// 未消費商品のチェック
	/// </summary>
	public void queryInventorySucceeded(string purchaseInfo, string signature)
	{
	}

	/// <summary>
	/// 未消費商品の確認に失敗した時の処理。未使用。
	/// </summary>
	public void queryInventorySucceededNothing ()
	{
	}
	
#endregion

    // ********************************************************
	// StartBridgeTransactionがレスポンスがあった時のイベント
	// ********************************************************
	public void onStartBridgeTransaction(StartBridgeTransactionResponse response, ShopItem shopItem, string receipt, string purchaseInfo, string signature)
	{
	}
	
	// ********************************************************
	// StartBridgeTransactionの失敗イベント
	// ********************************************************
	public void onStartBridgeTransactionFailed(int errorCode)
	{
	}
	
	// ********************************************************
	// FinishBridgeTransactionがレスポンスがあった時のイベント
	// ********************************************************
	public void onFinishBridgeTransaction(FinishBridgeTransactionResponse response)
	{
	}
	
	// ********************************************************
	// FinishBridgeTransactionの失敗イベント
	// ********************************************************
	public void onFinishBridgeTransactionFailed(int errorCode)
	{
	}
	
	#region デュエルのバックボタン
	
	/// <summary>
	/// デュエルのバックボタンを登録するメソッド
	/// </summary>
	/// <param name="button"></param>
	public void setDuelBackButton(mbDuelBackButton button)
	{
	}

	#endregion

	// ********************************************************
	// 共通ウィンドウの登録メソッド
	// ********************************************************
	/// <summary>
	/// クリックバックハンドラーを設定する.
	/// </summary>
	private void setClickBackHandler(CommonInformation.ClickBackHandler handle)
	{
	}
}
