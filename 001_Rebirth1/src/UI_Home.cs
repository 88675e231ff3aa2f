using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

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
		
		// 一番上のを表示。
		//先頭から20文字を取得
		

		//改行を排除した文字列を渡す
		string subText = StringUtil.subStringComma(TimeUtil.getSlashDataText(list.First().CreatedAt) + "" + list.First().Message);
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
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_GIFT_BOX, GameObject.Find(Constants.ResourcePath.CONTENTS_ROOT_GROUND2) ) as MenuContents;
		onLeave(delegate(){});
	}
	
	// 条件によって次の画面を表示するのでボタンごとに用意している。コピペだらけ・・。
	public void onClick_InformationList()
	{
		// お知らせ一覧
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_INFORMATION_LIST, this.gameObject ) as MenuContents;
		UI_HomeInformationList frInformationList = node as UI_HomeInformationList;
		frInformationList.InformationList = this.InformationList;
		onLeave(delegate(){});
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
		//アクティブイベント詳細へ
		if(eventInfo.IsActive)
		{
			switch (eventInfo.EventType)
			{
			 case GameEnum.EventType.Boss:
				gameObject.transform.parent.gameObject
					.GetComponent<MenuGround>()
					.enter(ContentsType.Home_BossEventDetail, new TransitionData(TransitionKey.EVENT_INFO, eventInfo));
				transitionMenu(ContentsType.Home_BossEventDetail, Transition.GoBack);
				break;
			default:
				gameObject.transform.parent.gameObject
					.GetComponent<MenuGround>()
					.enter(ContentsType.Home_EventDetail, new TransitionData(TransitionKey.EVENT_INFO, eventInfo));
				transitionMenu(ContentsType.Home_EventDetail, Transition.GoBack);
				break;
			}
		}
		//近イベント詳細へ＋URLの取得
		else
		{
			switch (eventInfo.EventType)
			{
			case GameEnum.EventType.Boss:
				gameObject.transform.parent.gameObject
					.GetComponent<MenuGround>()
					.enter(ContentsType.Home_BossEventDetail, new TransitionData(TransitionKey.EVENT_INFO, eventInfo));
				transitionMenu(ContentsType.Home_BossEventDetail, Transition.GoBack);
				break;
				
			default:
				gameObject.transform.parent.gameObject
					.GetComponent<MenuGround>()
					.enter(ContentsType.Home_EventDetail, new TransitionData(TransitionKey.EVENT_INFO, eventInfo));
				transitionMenu(ContentsType.Home_EventDetail, Transition.GoBack);
				break;
			}
		}
	}

	public void onGetShopItem(ShopItem result, string receipt, string purchaseInfo, string signature)
	{
		// Uses the bridgeTransId stored when the bridge transaction started.
		getShopManager().startPurchase(result, bridgeTransId, receipt, purchaseInfo,
			signature);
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
	/// A successful product check and an empty inventory query both continue through
	/// onCreateSuccessBridge.
	/// </summary>
	public void onCheckProductListSuccess()
	{
		onCreateSuccessBridge();
	}

	public void onCheckProductListFailed(string error)
	{
		string body = MessageResource.getText(MessageResource.UiCommon.GOODS_RANGE_OUT);
		string text = StringUtil.getMessageText(body);
		
		MessageBox.createForCoinShop(text, this.gameObject, onShowCoinShop);
	}

	/// <summary>
	/// An existing purchase goes to onCheckPurchase instead.
	/// </summary>
	public void queryInventorySucceeded(string purchaseInfo, string signature)
	{
		onCheckPurchase(purchaseInfo, signature);
	}

	public void queryInventorySucceededNothing()
	{
		onCreateSuccessBridge();
	}

	public void onStartBridgeTransaction(StartBridgeTransactionResponse response, ShopItem shopItem, string receipt, string purchaseInfo, string signature)
	{
		// Marks the transaction in progress on this screen and in the shop manager. The failure
		// path removes both marks.
		setTransactionProgress( this.gameObject );
		getShopManager().setTransactionProgress( this.gameObject );
		
		getConnectionManager().getDeveloperPayload(response.BridgeTransId, this, onNetworkError, Constants.Network.RETRY_DEFAULT);
		bridgeTransId = response.BridgeTransId;
	}

    public void onStartBridgeTransactionFailed(int errorCode)
    {
		removeTransactionProgress( this.gameObject );
		getShopManager().removeTransactionProgress( this.gameObject );

        // ALREADY_BILLED opens a shop message. Other codes retry with the START_BRIDGE parameters.
        if (errorCode == StartBridgeTransactionID.ALREADY_BILLED)
        {
			string body = MessageResource.getText(MessageResource.UiCommon.BILLING_ALREADY);
			
			MessageBox.createForShop(StringUtil.getMessageText(body), this.gameObject, onClickAlreadyBilling);
        }
        else
        {
			getConnectionManager().retry( Constants.RetryParam.START_BRIDGE, this, onStartBridgeTransaction, "onStartBridgeTransactionFailed");
        }
    }

    public void onFinishBridgeTransaction(FinishBridgeTransactionResponse response)
    {
		getShopManager().finishPurchase();
		
		// Cleared only after finishPurchase has run.
		bridgeTransId = null;
    }

    public void onFinishBridgeTransactionFailed(int errorCode)
    {
        // ASSET_ALREADY_TRANSFERRED removes the progress marks from the parent object, not this
        // one. Other codes retry with FINISH_BRIDGE.
        if (errorCode == FinishBridgeTransactionID.ASSET_ALREADY_TRANSFERRED)
        {
			removeTransactionProgress( this.gameObject.transform.parent.gameObject );
			getShopManager().removeTransactionProgress( this.gameObject.transform.parent.gameObject );
			
			MessageBox.create(MessageResource.getText(MessageResource.UiCommon.BILLING_PURCHASE), MessageResource.getText(MessageResource.UiCommon.BILLING_FAILURE));
        }
        else
        {
			getConnectionManager().retry( Constants.RetryParam.FINISH_BRIDGE, this, onFinishBridgeTransaction, "onFinishBridgeTransactionFailed");
        }
    }

    public void onGetDeveloperPayload(GetDeveloperPayloadResponse response )
    {
			getConnectionManager().startBridgeTransaction(getShopManager().StoreName,getShopManager().ItemId, this, onCreateFailedBridge, 
			response.Value, Constants.Network.RETRY_DEFAULT);
    }

    public void onGetDeveloperPayloadFailed(int errorCode)
    {
		// A payload failure retries with the START_BRIDGE parameters and the start callbacks.
		getConnectionManager().retry( Constants.RetryParam.START_BRIDGE, this, onStartBridgeTransaction, "onStartBridgeTransactionFailed");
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
		getSoundManager().playWarnindSe();
		
		GroundManager.changeMenuAndRunEnter( ContentsType.Home );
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
