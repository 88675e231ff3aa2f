using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Sys;

using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Home screen. It shows event banners and the newest notice, and receives the purchase and bridge
/// transaction callbacks.
/// </summary>
public class UI_Home : MenuContents,
	IPurchaseNotify, 
	Rebirth1.Network.GetDeveloperPayloadListener.IEventListener,
	Rebirth1.Network.GetEventInfoListListener.IEventListener,
	Rebirth1.Network.GetInformationListListener.IEventListener,
	Rebirth1.Network.GetShopItemListener.IEventListener,
	Rebirth1.Network.FinishBridgeTransactionListener.IEventListener,
	Rebirth1.Network.StartBridgeTransactionListener.IEventListener
{
	[SerializeField]
	private GameObject			eventInfoObj;
	[SerializeField]
	private GameObject			eventInfoListParent;
	
	[SerializeField]
	private UIScrollView		scrollView;
	[SerializeField]
	private UI_ScrollBanner		scrollBanner;
	
	[SerializeField]
	private GameObject			giftBoxBadgeObj;
	[SerializeField]
	private UILabel				giftBoxBadgeValue;
	[SerializeField]
	private GameObject			informationObj;
	[SerializeField]
	private UILabel				informationLabel;

	private List<Information> InformationList;

	/// <summary>
	/// Set when a bridge transaction starts, cleared when it finishes, and passed to startPurchase.
	/// </summary>
	private string				bridgeTransId;
	
	public override void onEnter(CompleteEventHandler handler)
	{
		// The ad is shown on enter and hidden on leave. Purchase failure and cancel show it again.
		ApplicationAdstirUtil.showStart();

		// 見出しはユーザーの名刺 (サーバーからの名前とレベル)
		CommonInformation.Instance.changeCommonTitle( gv.Instance.My.Name );
		CommonInformation.Instance.changeCommonHelpMessage( "Lv " + gv.Instance.My.Level );

		// Any pending request is cancelled before the event list is requested.
		getConnectionManager().cancelRequest();
		getConnectionManager().getEventInfoList( this, onFailedGetEvent, Constants.Network.RETRY_DEFAULT);
	}

	public override void onLeave(CompleteEventHandler handler)
	{
		GridViewUtil.deleteAllListObject();
		base.onLeave(handler);
		
		ApplicationAdstirUtil.showEnd();
	}
	
    public void onGetEventInfoList(List<Rebirth1.Model.EventInfo> list)
    {
		// An empty event list hides the whole event area.
		if (list.Count == 0) {
			eventInfoObj.SetActive (false);
			return;
				}

		eventInfoObj.SetActive (true);
		eventInfoListParent.SetActive (true);
		createEventInfoList( list );
	}
	
    public void onGetEventInfoListFailed()
	{
		getConnectionManager().retry();
	}
	
	private void createEventInfoList( List<EventInfo> list )
	{
		scrollBanner.setData( list );
	}
	
	public void onGetInformationList(List<Information> list)
    {
		// Stored even when empty, because onClick_InformationList passes it on.
		this.InformationList = list;
		
		if( list.Count == 0 )
		{
			informationObj.SetActive(false);
			return;
		}
		
		informationObj.SetActive(true);
		// 一番上のを表示。
		//先頭から20文字を取得
		

		//改行を排除した文字列を渡す
		string subText = StringUtil.subStringComma(TimeUtil.getSlashDataText(list.First().StartDate) + "" + list.First().Description);
		// Only the first notice is shown, as its date text joined to its message and cut by
		// subStringComma.
		TextUtil.setLabelText( informationLabel,StringUtil.getEscapeNText( subText ) );
	}
	
    public void onGetInformationListFailed()
	{
		getConnectionManager().retry();
	}
	
	public void onClick_GiftBox()
	{
		MenuController.Instance.select( MenuController.Menu_GiftBox );
	}
	
	// 条件によって次の画面を表示するのでボタンごとに用意している。コピペだらけ・・。
	public void onClick_InformationList()
	{
		// お知らせ一覧
		UI_InformationList frInformationList = MenuController.Instance.getMenu<UI_InformationList>( MenuController.Menu_InformationList );
		frInformationList.InformationList = this.InformationList;
		MenuController.Instance.select( MenuController.Menu_InformationList );
	}
	
	public void onClick_EventBanner()
	{
		
	}

	/// <summary>
	/// Active and upcoming events take the same routes: Boss events go to the boss detail, all
	/// others to the plain detail. The EventInfo travels under EVENT_INFO.
	/// </summary>
	public void onClick_EventBannerItem(EventInfo eventInfo)
	{
		gv.Instance.EventInfoData = eventInfo;
		//アクティブイベント詳細へ
		if(eventInfo.StartDate <= System.DateTime.Now)
		{
			switch (eventInfo.EventMenuType)
			{
			 case GameEnum.EventMenuType.Boss:
				MenuController.Instance.select(MenuController.Menu_Home_BossEventDetail);
				break;
			default:
				MenuController.Instance.select(MenuController.Menu_EventDetail);
				break;
			}
		}
		//近イベント詳細へ＋URLの取得
		else
		{
			switch (eventInfo.EventMenuType)
			{
			case GameEnum.EventMenuType.Boss:
				MenuController.Instance.select(MenuController.Menu_Home_BossEventDetail);
				break;
				
			default:
				MenuController.Instance.select(MenuController.Menu_EventDetail);
				break;
			}
		}
	}

	public void onGetShopItem(ShopItem result, string receipt, string purchaseInfo, string signature)
	{
		// Uses the bridgeTransId stored when the bridge transaction started.
		Purchase.Instance.purchase(result.ProductKey, bridgeTransId);
	}

	public void onPurchaseFailed()
	{
		ApplicationAdstirUtil.showStart();
		MessageBox.create("課金に失敗しました。", MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE));
	}
	
	public void onPurchaseCancel()
	{
		ApplicationAdstirUtil.showStart();
	}

	public void onPurchaseStoreSuccess(string productId, string receipt, string purchaseInfo, string signature)
	{
		string body = MessageResource.getText(MessageResource.UiCommon.PURCHASE_COMPLETION);
		string title = StringUtil.getMessageText(body);

		MessageBox.create( title, MessageResource.getText(MessageResource.UiCommon.TITLE_HOME), closeWindow );
	}
	
	public void onInitializeSuccess()
	{
	}

	public void onInitializeSuccess_NoCosumedPurchaseExisted()
	{
		// Noop
	}

	public void onInitializeFailed_NoConsumedPurchaseExecute(string errorMessage)
	{
		MessageBox.create("問い合わせ処理に失敗しました。", MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE));
	}

	/// <summary>
	/// A successful product check and an empty inventory query both free the screen again.
	/// </summary>
	public void onCheckProductListSuccess()
	{
		GlobalFilter.Instance.hide();
	}

	public void onCheckProductListFailed(string error)
	{
		string body = MessageResource.getText(MessageResource.UiCommon.GOODS_RANGE_OUT);
		string text = StringUtil.getMessageText(body);
		
		MessageBox.createForCoinShop(text, this.gameObject, onShowCoinShop);
	}

	/// <summary>
	/// An existing purchase is finished with the server instead.
	/// </summary>
	public void queryInventorySucceeded(string purchaseInfo, string signature)
	{
		FinishBridgeTransactionRequest.send(new FinishBridgeTransactionListener(this), bridgeTransId, "", "", purchaseInfo, signature);
	}

	public void queryInventorySucceededNothing()
	{
		GlobalFilter.Instance.hide();
	}


	public void onStartBridgeTransaction(StartBridgeTransactionResponse response, ShopItem shopItem, string receipt, string purchaseInfo, string signature)
	{
		// Blocks the screen while the transaction is in progress. The failure path removes it.
		GlobalFilter.Instance.show();
		
		GetDeveloperPayloadRequest.send(new GetDeveloperPayloadListener(this), shopItem.ProductKey);
		bridgeTransId = response.BridgeTransId;
	}

    public void onStartBridgeTransactionFailed(int errorCode)
    {
		GlobalFilter.Instance.hide();

        // Already granted opens a shop message. Other codes go to the common error.
        if (errorCode == ErrorCode.Error_Already_Granted)
        {
			string body = MessageResource.getText(MessageResource.UiCommon.BILLING_ALREADY);
			
			MessageBox.createForShop(StringUtil.getMessageText(body), this.gameObject, onClickAlreadyBilling);
        }
        else
        {
			CommonErrorHelper.execute(errorCode, onCreateFailedBridge);
        }
    }

    public void onFinishBridgeTransaction(FinishBridgeTransactionResponse response)
    {
		Purchase.Instance.complete();
		
		// Cleared only after the purchase is completed.
		bridgeTransId = null;
    }

    public void onFinishBridgeTransactionFailed(int errorCode)
    {
        // Already granted removes the screen block. Other codes go to the common error.
        if (errorCode == ErrorCode.Error_Already_Granted)
        {
			GlobalFilter.Instance.hide();
			
			MessageBox.create(MessageResource.getText(MessageResource.UiCommon.BILLING_PURCHASE), MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE));
        }
        else
        {
			CommonErrorHelper.execute(errorCode, onNetworkError);
        }
    }

    public void onGetDeveloperPayload(GetDeveloperPayloadResponse response )
    {
			Purchase.Instance.purchase(response.ProductId, response.DeveloperPayload);
    }

    public void onGetDeveloperPayloadFailed(int errorCode)
    {
		CommonErrorHelper.execute(errorCode, onCreateFailedBridge);
    }

	private static void onFailedGetEvent(CommonErrorHelper.Type type)
	{
	}

	private static void onCreateFailedBridge(CommonErrorHelper.Type type)
	{
		MessageBox.create(MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE), MessageResource.getText(MessageResource.UiCommon.BILLING_PURCHASE_CHECK));
	}

	private static void onShowCoinShop(MessageBox.Selected selected)
	{
	}

	private static void onNetworkError(CommonErrorHelper.Type type)
	{

	}

	private void closeWindow(MessageBox.Selected selected)
	{
		// Re-entering Home reloads the event list through onEnter.
		cSe.PlayOneShot(eSeId.CANCEL);
		
		MenuController.Instance.select( MenuController.Menu_Home, false );
	}

	private static void onFailedToGetEvent(CommonErrorHelper.Type type)
	{
	}

	private static void onSuccessTestBilling(CommonErrorHelper.Type type)
	{
	}

    private static void onClickAlreadyBilling(MessageBox.Selected selected)
    {
    }
}
