using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

public class UI_FriendSearch : MenuContents, Rebirth1.Network.RequestFriendListener.IEventListener, Rebirth1.Network.SearchUserListener.IEventListener
{
	[SerializeField]
	private GameObject				parent;
	[SerializeField]
	private GameObject				yourId;
	
	
	/// <summary>
	/// Users whose level cannot send requests get an explanation and nothing else is set up.
	/// </summary>
	public override void onEnter(CompleteEventHandler handler)
	{
		
		if(!PlayerManager.getPlayer().UserLevel.canSendFriend())
		{
			string title = MessageResource.getText(MessageResource.UiCommon.NOT_SEND_REQUEST);
			string body = MessageResource.getText(MessageResource.UiCommon.NOT_SEND_REQUEST_BODY);
			
			MessageBox.create(title,body, this.gameObject, onClickError);
			return;
		}
		
	}
	
	public void onClick_FriendSearch()
	{
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_FRIEND_SEARCH_ID, this.parent ) as MenuContents;
		onLeave(delegate(){});
	}
	
	public void onClick_Back()
	{
		MenuContents node = MenuBase.openMenu( Constants.ResourcePath.UI_CONTENTS_PREFAB_FRIEND, this.parent ) as MenuContents;
		node.onLeave(delegate(){});
		onLeave(delegate(){});
	}
	
	public void onClick_FriendRequest(Rebirth1.Model.OtherUser user)
	{
		// Results arrive through onRequestFriend and onRequestFriendFailed. The
		// onFailedRequestFriend callback does nothing.
		getConnectionManager().requestFriend(user.Id , this, onFailedRequestFriend , Constants.Network.RETRY_DEFAULT);
	}
	
	public void onSearchUser(SearchUserResponse result)
	{
		UI_User_SearchResult.create( this.gameObject, this.parent, result );
	}

    public void onSearchUserFailed(int errorCode)
	{
		// A missing user ID gets its own error dialog. Every other code retries the last request.
		if(errorCode == SearchUserID.USER_ID_IS_MISSING)
		{
			UI_FriendErrorConfirm.create(this.gameObject, "onCloseUserSearch");
		}
		//ネットワークエラーなど
		else
		{
			getConnectionManager().retry();
		}
	}

    public void onRequestFriend(RequestFriendResponse response)
    {
		UI_FriendRequestConfirm.create(this.gameObject, MessageResource.getText(MessageResource.UiCommon.REQUEST_ALREADY_COMPLETION ),"closeResultWindow", "closeResultWindow");
    }
    public void onRequestFriendFailed(int errorCode)
    {
		// Already-requested and blocked-by-me show the same error dialog. Any other code retries.
		switch(errorCode)
		{
		case RequestFriendID.FRIEND_ALREADY_REQUESTED:
			UI_FriendErrorConfirm.create(this.gameObject,"closeResultWindow");
			break;
		case RequestFriendID.FRIEND_BLOCKED_BY_ME:
			UI_FriendErrorConfirm.create(this.gameObject,"closeResultWindow");
			break;
		default:
				getConnectionManager().retry();
				break;
		}
    }

	private static void onFailedRequestFriend(CommonErrorHelper.Type type)
	{
		return;
	}
	
}
