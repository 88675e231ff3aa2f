using UnityEngine;
using System.Collections.Generic;

using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Friend list screen. It fetches the list on enter, extends the friend limit with gems, rejects
/// friends and changes sort.
/// </summary>
public class UI_Friend_FriendList : MenuContents, Rebirth1.Network.UseCrystalListener.IEventListener, Rebirth1.Network.RejectFriendListener.IEventListener, Rebirth1.Network.GetFriendListListener.IEventListener
{
	/// <summary>
	/// One gem buys five more friend slots. Both values are passed to the confirm dialog.
	/// </summary>
	private const int UseGemForExtendFriend 		= 1;
	private const int ExtendFriendCount 			= 5;
	private const int SortMenuCount 				= 4;

	[SerializeField]
	private GameObject					parent;
	[SerializeField]
	private GameObject					friendSortWindow;
	[SerializeField]
    private UILabel						sortLabel;


	public override void onEnter(CompleteEventHandler handler)
	{
		// The list is refetched on every enter, and the grid is built in onGetFriendList.
		getConnectionManager().getFriendList(this,onErrorForFriendList,Constants.Network.RETRY_DEFAULT);
	}

	public override void onLeave(CompleteEventHandler handler)
	{
		// Grid objects are deleted before the base leave runs.
		GridViewUtil.deleteAllListObject();
		base.onLeave(handler);
	}

    private void createFriendList(List<Rebirth1.Model.Friend> friendList)
	{
		destroyAllChilds( parent );
		foreach( Friend friend in friendList )
		{
			UI_FriendListItem.create( this.gameObject, parent, friend );
		}
		parent.GetComponent<FriendGrid>().Reposition();
		GridViewUtil.setListObject( parent );
	}
	
	
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	public void onClick_ExtendFriend()
	{
		int myGem = Crystal.AllCrystal;
		
		// Needs at least UseGemForExtendFriend gems, otherwise the LACK_FRIEND message is shown.
		// Yes on the confirm spends the gems.
		if( UseGemForExtendFriend <= myGem)
		{
			string message = StringUtil.getMessageText( RebirthUtil.getLocalizedMessage( Constants.Message.GEM_USE_TOP ), UseGemForExtendFriend, ExtendFriendCount );
			MessageBox.Instance.yesNo( "", message, handler: delegate( MessageBox.Selected selected )
			{
				MessageBox.Instance.close();
				if( selected == MessageBox.Selected.Yes )
				{
					getConnectionManager().useCrystal( GameEnum.Shop.EXPAND_FRIEND, this, onNetworkError, Constants.Network.RETRY_DEFAULT );
				}
			});
		}
		else
		{
			MessageBox.create(MessageResource.getText(MessageResource.UiCommon.LACK_FRIEND));
		}
	}
	
    /// <summary>
    /// 成功した場合の処理
    /// </summary>
    /// <param name="response">Response.</param>
    public void onUseCrystal(UseCrystalResponse response)
    {
		gv.Instance.My.Crystal -= UseGemForExtendFriend;
		gv.Instance.My.LimitedFriendCount += ExtendFriendCount;
		// Re-entering this screen makes onEnter fetch the enlarged list again.
		MenuController.Instance.select( MenuController.Menu_Friend_FriendList, false );
    }
	
    /// <summary>
    /// 失敗した場合の処理
    /// </summary>
    /// <param name="errorCode">Error code.</param>
    public void onUseCrystalFailed(int errorCode)
    {
		
		// A short wallet opens the gem shop. Other codes retry the crystal spend.
		if(errorCode == Rebirth1.Network.UseCrystalListener.NOT_ENOUGH_WALLET )
		{
			MenuController.Instance.select( MenuController.Menu_Shop_Jem );
		}
		else
		{
			getConnectionManager().retry( Constants.RetryParam.USE_CRYSTAL, this, onUseCrystal, "onUseCrystalFailed");
		}
    }
	
    public void onGetFriendList(List<Rebirth1.Model.Friend> result)
	{
		createFriendList(result);
	}
	

    public void onGetFriendListFailed()
	{
		getConnectionManager().retry();
	}
	
	public void onClick_FriendReject(Friend friend)
	{
		// The reject request is sent from the confirm's Yes.
		MessageBox.Instance.yesNo( "", MessageResource.getText( MessageResource.UiCommon.REJECT_CONFIRM ), handler: delegate(MessageBox.Selected selected)
		{
			MessageBox.Instance.close();
			if( selected == MessageBox.Selected.Yes )
			{
				getConnectionManager().rejectFriend(friend.UserId, this, onErrorForRejectFriend, Constants.Network.RETRY_DEFAULT);
			}
		});
	}

    public void onRejectFriend(RejectFriendResponse response)
    {
		MessageBox.create( MessageResource.getText( MessageResource.UiCommon.REJECT_BOARD_COMPLETION ) );
		gv.Instance.My.FriendCount--;
		getConnectionManager().getFriendList(this,onErrorForFriendList,Constants.Network.RETRY_DEFAULT);
    }
    public void onRejectFriendFailed(int errorCode )
    {
		getConnectionManager().retry( Constants.RetryParam.REJECT_FRIEND , this, onRejectFriend, "onRejectFriendFailed");
    }
	
	public void onClick_FriendSortMenu()
	{
		friendSortWindow.SetActive( true );
	}
	
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
		// The sort window closes even when no list exists. The sort applies only to an existing
		// grid, with the filter cleared before the data is rebuilt.
		GameObject targetObj = GridViewUtil.getListObject();
		if(friendSortWindow != null)
		{
			friendSortWindow.SetActive(false);
		}
		
		if(targetObj == null)
		{
			return;
		}
		
		FriendGrid friendGrid = targetObj.GetComponent<FriendGrid>();
		friendGrid.Type = sortType;
		
		friendGrid.clearFilter();
		friendGrid.updateFilterDatas();
	}

	private static void onNetworkError(CommonErrorHelper.Type type)
	{		
	}

	private static void onErrorForFriendList(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorForRejectFriend(CommonErrorHelper.Type type)
	{
		
	}

}
