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
			birthYear = value;
			birthYearLabel.text = value.ToString();
		}
	}

	/// <summary>
	/// Write-only, with no getter declared. Reads go to birthMonth directly.
	/// </summary>
	private int BirthMonth
	{
		set
		{
			birthMonth = value;
			birthMonthLabel.text = value.ToString();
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
		setClickBackHandler(onClick_Back);
		setJemCount();
		onClick_WindowButton();
		setBirthdayCheck.SetActive(false);
		setBirthdayInput.SetActive(false);
		setBirthdaySubmit.SetActive(false);
		campaign.SetActive(false);
		initializePurchae();
		RequestHelper.getShopItemList(this);
	}

	// 宝石数設定 
	private void setJemCount()
	{
		TextUtil.setLabelText(FreeCountJem, gv.Instance.My.Crystal.ToString());
	}

	/// <summary>
	/// onLeaves this instance.
	/// </summary>
	public override void onLeave(CompleteEventHandler handler)
	{
		Purchase.Instance.terminate();
	}

	/// <summary>
	/// Initializes the purchae.
	/// </summary>
	private void initializePurchae ()
	{
		Purchase.Instance.initializePurchae(this);
	}
	
	// ********************************************************
	// getShopItemListsがレスポンスがあった時のイベント
	// ********************************************************
	public void onGetShopItemList(List<ShopItem> result)
	{
		foreach (Transform child in jemsParent.transform)
		{
			GameObject.Destroy(child.gameObject);
		}
		List<string> productKeys = new List<string>();
		foreach (ShopItem item in result)
		{
			GameObject row = new GameObject(item.ProductKey);
			row.transform.parent = jemsParent.transform;
			row.AddComponent<UI_ShopJemItem>().setShopItemData(item);
			UIButtonMessage button = row.AddComponent<UIButtonMessage>();
			button.target = row;
			button.functionName = "onClick_JemItem";
			productKeys.Add(item.ProductKey);
		}
		// ストアで買える商品か確かめる
		Purchase.Instance.checkProductList(productKeys.ToArray());
	}
	
	// ********************************************************
	// getShopItemがレスポンスがあった時のイベント
	// ********************************************************
	public void onGetShopItem(ShopItem result, string receipt, string purchaseInfo, string signature)
	{
		Purchase.Instance.purchase(result.ProductKey, bridgeTransId);
	}
	
	// ********************************************************
	// GetDeveloperPayloadがレスポンスがあった時のイベント
	// ********************************************************
	public void onGetDeveloperPayload(GetDeveloperPayloadResponse response)
	{
		Purchase.Instance.purchase(response.ProductId, response.DeveloperPayload);
	}
	
	// ********************************************************
	// GetDeveloperPayloadの失敗イベント
	// ********************************************************
	public void onGetDeveloperPayloadFailed(int errorCode)
	{
		bridgeTransId = null;
		MessageBox.create(MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE), MessageResource.getText(MessageResource.UiCommon.BILLING_PURCHASE_CHECK));
	}	

	// ********************************************************
	// OnClick
	// ********************************************************
	
	// 決済方法をクリックしたとき
	public void onClick_Settlement() 
	{
		fundSettlementMethod.SetActive(true);
	}	
	
	// 特定商取引に関する法律をクリックしたとき
	public void onClick_SpecifiedCommercialTransaction() 
	{
		specificTrade.SetActive(true);
	}
	
	// 購入決定の開始処理
	public void onClick_SetBirthdayStartInput()
	{
		setBirthdayCheck.SetActive(false);
		BirthYear = System.DateTime.Now.Year - 20;
		BirthMonth = 1;
		setBirthdayInput.SetActive(true);
	}
	
	// 購入決定の終了処理
	public void onClick_SetBirthdayFinishInput()
	{
		setBirthdayInput.SetActive(false);
		checkBirthYearMonth.text = birthYear + "/" + birthMonth;
		setBirthdaySubmit.SetActive(true);
	}
	
	// 誕生年UP
	public void onClick_UpBirthYear()
	{
		BirthYear = System.Math.Min(birthYear + 1, System.DateTime.Now.Year);
	}
	
	// 誕生年DOWN
	public void onClick_DownBirthYear()
	{
		BirthYear = System.Math.Max(birthYear - 1, 1900);
	}

	// 誕生月UP
	public void onClick_UpBirthMonth()
	{
		BirthMonth = birthMonth % 12 + 1;
	}
	
	// 誕生月DOWN
	public void onClick_DownBirthMonth()
	{
		BirthMonth = (birthMonth + 10) % 12 + 1;
	}
	
	// 購入決定ボタンを押したとき処理
	public void onClick_SetBirthdaySubmit()
	{
		setBirthday();
	}
	
	// 購入決定ボタンを押したとき戻り処理
	public void onClick_SetBirthdaySubmitBack()
	{
		setBirthdaySubmit.SetActive(false);
		setBirthdayInput.SetActive(true);
	}
	
	// 誕生年月設定
	private void setBirthday()
	{
		SetBirthdayRequest.send(new SetBirthdayListener(this), birthYear, birthMonth);
	}
	
	// ********************************************************
	// SetBirthdayがレスポンスがあった時のイベント
	// ********************************************************
	public void onSetBirthday(SetBirthdayResponse response)
	{
		gv.Instance.IsBirthYearMonth = true;
		setBirthdaySubmit.SetActive(false);
		// 年齢の確認が済んだので, 選んでいた宝石の購入へ
		if (shopItem != null)
		{
			onClick_JemItem(shopItem);
		}
	}
	
	// ********************************************************
	// SetBirthdayの失敗イベント
	// ********************************************************
	public void onSetBirthdayFailed(int errorCode)
	{
		setBirthdaySubmit.SetActive(false);
		CommonErrorHelper.execute(errorCode, null);
	}

	/// <summary>
	/// Unlike the parameterless onClick_ handlers, this one needs the chosen ShopItem, so it is
	/// called from code that holds the item, such as a UI_ShopJemItem row.
	/// </summary>
	public void onClick_JemItem(ShopItem jemItem)
	{
		shopItem = jemItem;
		// 購入の前に誕生年月 (年齢) の確認
		if (!gv.Instance.IsBirthYearMonth)
		{
			setBirthdayCheck.SetActive(true);
			return;
		}
		StartBridgeTransactionRequest.send(new StartBridgeTransactionListener(this, jemItem, "", "", ""), jemItem.Id);
	}
	// ウィンドウボタンを押した時の処理
	public void onClick_WindowButton()
	{
		fundSettlementMethod.SetActive(false);
		specificTrade.SetActive(false);
	}
	
	// 戻るボタンを押した時の処理
	public void onClick_Back()
	{
		MenuController.Instance.back();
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
		MessageBox.create("", MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE));
	}
	
	/// <summary>
	/// 購入呼出後、ストアでの購入をキャンセルしたとき
	/// </summary>
	public void onPurchaseCancel()
	{
		// 取り消しは宝石の一覧に戻るだけ
	}
	
	/// <summary>
	/// 購入呼出後、ストアでの購入に成功したとき
	/// </summary>
	public void onPurchaseStoreSuccess( string productId, string receipt, string purchaseInfo, string signature )
	{
		// 付与はサーバーがレシートを確かめてから
		FinishBridgeTransactionRequest.send(new FinishBridgeTransactionListener(this), bridgeTransId, shopItem.Id, receipt, purchaseInfo, signature);
	}
	
#endregion
	
	
#region 初期化のコールバック	
	
	/// <summary>
	/// Store initialisation callbacks. Their names and parameters must match the caller exactly, so
	/// do not rename them.
	/// </summary>
	public void onInitializeSuccess ()
	{
		// 商品の確認は一覧が届いてから
	}

	/// <summary>
	/// The spelling NoCosumed is part of the callback name and must stay as declared.
	/// </summary>
	public void onInitializeSuccess_NoCosumedPurchaseExisted ()
	{
		// Noop
	}

	/// <summary>
	/// This failure path receives a message string rather than an error code.
	/// </summary>
	public void onInitializeFailed_NoConsumedPurchaseExecute (string errorMessage)
	{
		MessageBox.create("", MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE));
	}

	public void onCheckProductListSuccess ()
	{
		// 一覧の商品はどれも買える
	}

	/// <summary>
	/// This failure path also receives text, not a numeric code like the server listener failures.
	/// </summary>
	public void onCheckProductListFailed (string error)
	{
		MessageBox.create("", MessageResource.getText(MessageResource.UiCommon.GOODS_RANGE_OUT));
	}

	/// <summary>
	/// 未消費商品のチェック
	/// </summary>
	public void queryInventorySucceeded(string purchaseInfo, string signature)
	{
		FinishBridgeTransactionRequest.send(new FinishBridgeTransactionListener(this), bridgeTransId, shopItem.Id, "", purchaseInfo, signature);
	}

	/// <summary>
	/// 未消費商品の確認に失敗した時の処理。未使用。
	/// </summary>
	public void queryInventorySucceededNothing ()
	{
		// Noop
	}
	
#endregion

    // ********************************************************
	// StartBridgeTransactionがレスポンスがあった時のイベント
	// ********************************************************
	public void onStartBridgeTransaction(StartBridgeTransactionResponse response, ShopItem shopItem, string receipt, string purchaseInfo, string signature)
	{
		bridgeTransId = response.BridgeTransId;
		GetDeveloperPayloadRequest.send(new GetDeveloperPayloadListener(this), shopItem.ProductKey);
	}
	
	// ********************************************************
	// StartBridgeTransactionの失敗イベント
	// ********************************************************
	public void onStartBridgeTransactionFailed(int errorCode)
	{
		if (errorCode == ErrorCode.Error_Already_Granted)
		{
			MessageBox.create("", MessageResource.getText(MessageResource.UiCommon.BILLING_ALREADY));
			return;
		}
		CommonErrorHelper.execute(errorCode, null);
	}
	
	// ********************************************************
	// FinishBridgeTransactionがレスポンスがあった時のイベント
	// ********************************************************
	public void onFinishBridgeTransaction(FinishBridgeTransactionResponse response)
	{
		Purchase.Instance.complete();
		bridgeTransId = null;
		MessageBox.create("", MessageResource.getText(MessageResource.UiCommon.PURCHASE_COMPLETION));
	}
	
	// ********************************************************
	// FinishBridgeTransactionの失敗イベント
	// ********************************************************
	public void onFinishBridgeTransactionFailed(int errorCode)
	{
		// 記録されなかった取引はストアに残す (complete しない)
		bridgeTransId = null;
		MessageBox.create(MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE), MessageResource.getText(MessageResource.UiCommon.BILLING_PURCHASE_CHECK));
	}
	
	#region デュエルのバックボタン
	
	/// <summary>
	/// デュエルのバックボタンを登録するメソッド
	/// </summary>
	/// <param name="button"></param>
	public void setDuelBackButton(mbDuelBackButton button)
	{
		m_DuelBackButton = button;
		m_DuelBackButton.setCallBack(onClick_Back);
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
		CommonInformation.Instance.setClickBackHandler(handle);
	}
}
