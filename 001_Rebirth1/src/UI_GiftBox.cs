using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Sys;

/// <summary>
/// Gift box screen. It toggles between unreceived and received lists, receives one or all gifts,
/// and filters by item type.
/// </summary>
public class UI_GiftBox : MenuContents, 
	Rebirth1.Network.GetGiftListListener.IEventListener,
	Rebirth1.Network.GetReceivedGiftListListener.IEventListener,
	Rebirth1.Network.ReceiveGiftListener.IEventListener
{
	/// <summary>
	/// NonReceive is 0, so CurrentGiftListType starts as NonReceive before any list loads.
	/// </summary>
	private enum GiftListType
	{
		NonReceive = 0,
		Received,
	}
	
	[SerializeField]
    private GameObject					scrollView;
	[SerializeField]
	private GameObject					parent;
	[SerializeField]
	private UILabel						listTitleLabel;
	[SerializeField]
	private GameObject					filterWindow;
	[SerializeField]
    private UILabel						filterLabel;
	[SerializeField]
    private UILabel						listChangeButton;
	[SerializeField]
    private GameObject					allReceiveButton;
	[SerializeField]
	private UILabel						boxValue;
	
	/// <summary>
	/// Last unreceived list, empty until the first onGetGiftList.
	/// </summary>
	private List<Gift>	GiftList = new List<Gift>();
	/// <summary>
	/// Requests still awaiting a response during receive-all.
	/// </summary>
	private int			ReceiveRequestCount;
	
	private bool		IsAllReceive;
	
	private Gift		SelectedGift;
	
	private GiftListType			CurrentGiftListType;
	private GridBase.ItemFilterType CurrentItemFilterType;

	/// <summary>
	/// リストから表示を始める 
	/// </summary>
	public override void onEnter(CompleteEventHandler handler)
	{
		// The badge shows 0 until the list arrives.
		boxValue.text = CountText.get( CountText.Type.GIFT, 0 );

		// ギフトボックスの更新
		getConnectionManager().getGiftList( this, onFailedGetGiftList, Constants.Network.RETRY_DEFAULT);
	}

	public override void onLeave(CompleteEventHandler handler)
	{
		GridViewUtil.deleteAllListObject();
		base.onLeave(handler);
	}

	public void onClick_Back()
	{
		cSe.PlayOneShot( eSeId.DECIDE );
		MenuController.Instance.back();
	}
	
	/// <summary>
	/// ギフト一覧情報取得
	/// </summary>
	/// <param name="list">List.</param>
	public void onGetGiftList(List<Gift> list )
	{
		// Copies the list so later changes to the caller's list do not alter GiftList.
		this.GiftList = new List<Gift>(list);

		createGiftList( this.GiftList, GiftListType.NonReceive );
	}

	public void onGetGiftListFailed()
	{	
		getConnectionManager().retry();
	}

	/// <summary>
	/// ギフトリスト作成
	/// </summary>
	/// <param name="list">List.</param>
	private void createGiftList( List<Gift> list, GiftListType giftListType )
	{
		// One row per gift in the grid under parent; a row's click goes up from the grid to this
		// screen.
		destroyAllChilds( parent );
		foreach( Gift gift in list )
		{
			UI_GiftBoxItem.create( parent, parent, gift );
		}
		parent.GetComponent<GiftGrid>().Reposition();
		GridViewUtil.setListObject( parent );

		CurrentGiftListType = giftListType;
		
		switch( CurrentGiftListType )
		{
		case GiftListType.NonReceive:
		{
			TextUtil.setLabelText( listTitleLabel, CommonErrorHelper.getText( CommonErrorHelper.Common.GIFT_NON_RECEIVE_TITLE ) );
			
			// Music gifts are not counted, and the total is clamped to 0..999, e.g. 1200 gifts
			// shows 999.
			int count = list.Where(obj => obj.ItemType != GameEnum.Item.music).Count ();
			boxValue.text = CountText.get( CountText.Type.GIFT, Mathf.Clamp(count, 0, 999) );
		}
			break;
		case GiftListType.Received:
		{
			TextUtil.setLabelText( listTitleLabel, CommonErrorHelper.getText(CommonErrorHelper.Common.GIFT_RECEIVED_TITLE) );

			int count = list.Where(obj => obj.ItemType != GameEnum.Item.music).Count ();
			boxValue.text = CountText.get( CountText.Type.GIFT, Mathf.Clamp(count, 0, 999) );
		}
			break;
		default:
			Debug.LogError("unknow type passed");
			break;
		}
	}

	/// <summary>
	/// 受取済みギフトリストを取得
	/// </summary>
	/// <param name="list">List.</param>
	public void onGetReceivedGiftList(List<ReceivedGift> list )
	{
		createReceivedGiftList(list);
	}
	
	public void onGetReceivedGiftListFailed()
	{
		getConnectionManager().retry();
	}
	
	/// <summary>
	/// 受取済みのギフトボックスリスト作成
	/// </summary>
	/// <param name="list"></param>
	private void createReceivedGiftList( List<ReceivedGift> list )
	{
		destroyAllChilds( parent );
		foreach( ReceivedGift gift in list )
		{
			UI_GiftBoxItem.create( parent, gift );
		}
		parent.GetComponent<GiftGrid>().Reposition();
		GridViewUtil.setListObject( parent );

		CurrentGiftListType = GiftListType.Received;
		TextUtil.setLabelText ( listTitleLabel, CommonErrorHelper.getText(CommonErrorHelper.Common.GIFT_RECEIVED_TITLE) );
		
		// The received list counts every entry, music included, unlike the unreceived count.
		boxValue.text = CountText.get( CountText.Type.GIFT, Mathf.Clamp(list.Count, 0, 999) );
	}
	
	/// <summary>
	/// Raises the click content item event.
	/// </summary>
	/// <param name="gift">Gift.</param>
	private void onClick_GiftBoxItem( Gift gift )
	{
		// Taps are ignored in the received list. IsAllReceive is cleared so the response is
		// handled as a single receive.
		if( this.CurrentGiftListType == GiftListType.NonReceive )
		{
			SelectedGift = gift;
			IsAllReceive = false;
				
			getConnectionManager().receiveGift(this.SelectedGift.ReceiveGiftId, this, onFailedToGetGoods, Constants.Network.RETRY_DEFAULT);
		}
	}

	#region Callback

	/// <summary>
	/// 全部受け取るボタンが押された時。
	/// </summary>
	public void onClick_GetAllButton()
	{
		//BGM停止
		cBgm.Stop(0.1f);
		
		// The BGM fade above runs before this check, so it also happens in the received list and
		// on an empty box.
		switch( CurrentGiftListType )
		{
		case GiftListType.NonReceive:
			// An empty box shows a message and sends nothing.
			if( GiftList.Count == 0 )
			{
				MessageBox.create(MessageResource.getText(MessageResource.UiCommon.NO_RECEIVE_GIFT));
				return;
			}
			
			IsAllReceive = true;
			ReceiveRequestCount = 0;
	
			foreach( Gift gift in GiftList )
			{
				// Music and emoticon gifts are skipped by receive-all. If every gift is skipped,
				// no request goes out and IsAllReceive stays true until a single receive clears
				// it.
				if((gift.ItemType == GameEnum.Item.music) || (gift.ItemType == GameEnum.Item.emoticon))
				{
					continue;
				}
				else
				{
					// Counted before each send, so the counter equals the number of requests sent.
					ReceiveRequestCount++;
					getConnectionManager().receiveGift( gift.ReceiveGiftId, this, onFailedToGetGoods, Constants.Network.RETRY_DEFAULT );
				}
			}
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// ギフト仕切を押された時
	/// </summary>
	public void onClick_HistoryButton()
	{
		switch( CurrentGiftListType )
		{
		case GiftListType.NonReceive:
			// Toggles the list. Unreceived fetches the received history, and received fetches the
			// unreceived list again.
			getConnectionManager().getReceivedGiftList( this, onNetworkError, Constants.Network.RETRY_DEFAULT );
			break;
		case GiftListType.Received:
			getConnectionManager().getGiftList( this, onFailedGetGiftList, Constants.Network.RETRY_DEFAULT );
			break;
		default:
			Debug.LogError("Unknown Type");
			break;	
		}
		GridViewUtil.FilterLabel = filterLabel;
		GridViewUtil.SortTypeLabel = null;
	}

	public void onClick_FilterButton()
	{
		filterWindow.SetActive( true );
	}

	#endregion
	
	/// <summary>
	/// ギフトを1つ受取った時の処理（１つとは限らないかも）
	/// </summary>
	/// <param name="response">Response.</param>
    public void onReceiveGift(ReceiveGiftResponse response)
    {
		// Every response is added to the result info before deciding whether to show it.
		ReceiveResultUtil.addReceiveInfo( response );

		if( IsAllReceive )
		{
			ReceiveRequestCount--;

			// Receive-all shows results once, after the last response. Example: three sends count
			// down 2, 1, then 0 shows the results and starts the gift BGM.
			if( 0 < ReceiveRequestCount )
			{
			}
			else // 最後
			{
				IsAllReceive = false;
				ReceiveResultUtil.show();

				//次の画面で再生開始 
				if(PlayerManager.isSystemInformationMusic() == false)
				{
					cBgm.Play(eBgmId.LRFF13_FANFARE);
				}
			}
		}
		else
		{
			ReceiveResultUtil.show();
			
			//次の画面で再生開始 
			if(PlayerManager.isSystemInformationMusic() == false)
			{
				cBgm.Play(eBgmId.LRFF13_FANFARE);
			}
		}
		
		// Pending requests are cancelled and the unreceived list is refetched after every
		// response, so the grid and badge drop received gifts.
		getConnectionManager().cancelRequest();
		getConnectionManager().getGiftList( this, onFailedGetGiftList, Constants.Network.RETRY_DEFAULT );

    }
	
    /// <summary>
    /// Each known failure code gets its own message or shop box. Unknown codes retry.
    /// </summary>
    public void onReceiveGiftFailed(int errorCode)
	{
		//交換不可能な物がきてた
        if(errorCode == ErrorCode.Error_Not_Type_Gift)
        {
			MessageBox.create(MessageResource.getText(MessageResource.UiCommon.NOT_RECEIVE_GIFT));
        }
        //交換する=>物理削除されているデータ
        else if(errorCode == ErrorCode.Error_Gift_Not_Exist)
        {
			string body = MessageResource.getText(MessageResource.UiCommon.GIFT_RECEIVE_DELETE);
			MessageBox.createForShop( StringUtil.getMessageText(body),this.gameObject, onClick_GiftBoxList);
        }
        //ギフト額が上限=>受け取れない
        else if(errorCode == ErrorCode.Error_Add_Money_Failed)
        {
			openShopMessageBox( GameEnum.Shop.COIN_SHOP, "ERR0015" );
        }
        //ギフト額が上限=>受け取れない
        else if(errorCode == ErrorCode.Error_Over_Gem_Limit)
        {
			openShopMessageBox( GameEnum.Shop.GEM_SHOP, "ERR0016" );
        }
		//アイテム数が満杯
        else if(errorCode == ErrorCode.Error_Over_Gift_Count)
        { 
			MessageBox.create(MessageResource.getText(MessageResource.UiCommon.LACK_SPACE));
        }
		else
		{
			getConnectionManager().retry();
		}

	}
	
    /// <summary>
    /// Fills the shop MESSAGE text with a coin or gem caption and opens the matching permanent shop
    /// box.
    /// </summary>
    private void openShopMessageBox(GameEnum.Shop shopType, string beforeMessageId)
    {
        string message = CommonErrorHelper.getText(CommonErrorHelper.Shop.MESSAGE);
        string caption;
        if (shopType == GameEnum.Shop.COIN_SHOP)
        {
            caption = CommonErrorHelper.getText(CommonErrorHelper.Shop.COIN);
        }
        else
        {
            caption = CommonErrorHelper.getText(CommonErrorHelper.Shop.GEM);
        }

		string messageString = StringUtil.getMessageText(message, caption);

		if (shopType == GameEnum.Shop.COIN_SHOP) {
						MessageBox.createForCoinShopPermanent (messageString, this.gameObject, onCreatedShop);
				} else {
					MessageBox.createForGemShopPermanent (messageString, this.gameObject, onCreatedShop);
				}
    }
	
	public void onChangeActiveFilter(GridBase.ItemFilterType itemType)
	{
		// The filter window closes first. Only the item type comes from the choice, while rarity
		// and material reset to defaults.
		GameObject targetObj = GridViewUtil.getListObject();
		if(filterWindow != null)
		{
			filterWindow.SetActive(false);
		}
		
		if(targetObj == null)
		{
			return;
		}
	
		GiftGrid glid = targetObj.GetComponent<GiftGrid>();
		glid.RarityFilter = GridBase.RarityFilterType.None;
		glid.ItemFilter = itemType;
		glid.MaterialFilter = GridBase.MaterialFilterType.None;
		
		glid.clearFilter();
		glid.updateFilterDatas();
	}

	private static void onFailedToGetGoods(CommonErrorHelper.Type type)
	{
	}
	
	private static void onNetworkError(CommonErrorHelper.Type type)
	{
	}
	
	private void onClick_GiftBoxList(MessageBox.Selected selected)
	{
		getConnectionManager().getGiftList( this, onFailedGetGiftList, Constants.Network.RETRY_DEFAULT );
	}

	private static void onFailedGetGiftList(CommonErrorHelper.Type type)
	{
	}

	private static void onCreatedShop(ShopMessageBox.Selected selected)
	{

	}

}
