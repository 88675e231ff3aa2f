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
	/// Users whose friend list is full cannot send requests; they get an explanation and nothing
	/// else is set up.
	/// </summary>
	public override void onEnter(CompleteEventHandler handler)
	{
		
		if(gv.Instance.My.FriendCount >= gv.Instance.My.LimitedFriendCount)
		{
			string title = MessageResource.getText(MessageResource.UiCommon.NOT_SEND_REQUEST);
			string body = MessageResource.getText(MessageResource.UiCommon.NOT_SEND_REQUEST_BODY);
			
			MessageBox.create(title,body, this.gameObject, delegate { MenuController.Instance.back(); });
			return;
		}
		
	}
	
	public void onClick_FriendSearch()
	{
		MenuController.Instance.select( MenuController.Menu_Friend_IDSearch );
	}
	
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	
	public void onClick_FriendRequest(Rebirth1.Model.OtherUser user)
	{
		// Results arrive through onRequestFriend and onRequestFriendFailed.
		RequestFriendRequest.send( new RequestFriendListener( this ), user.UserId );
	}
	
	/// <summary>
	/// Offers a friend request to the user found.
	/// </summary>
	public void onSearchUser(SearchUserResponse result)
	{
		gv.OtherUser user = gv.Instance.OtherUserList[0];
		MessageBox.Instance.yesNo( user.Name, user.Description, handler: delegate( MessageBox.Selected selected )
		{
			MessageBox.Instance.close();
			if( selected == MessageBox.Selected.Yes )
			{
				RequestFriendRequest.send( new RequestFriendListener( this ), user.UserId );
			}
		});
	}

    public void onSearchUserFailed(int errorCode)
	{
		// A missing user gets its own error message. Every other code goes to the common error.
		if(errorCode == ErrorCode.Error_User_Not_Exist)
		{
			MessageBox.create( CommonErrorHelper.getText( "FriendError_" + errorCode ) );
		}
		//ネットワークエラーなど
		else
		{
			CommonErrorHelper.execute( errorCode, onFailedRequestFriend );
		}
	}

    public void onRequestFriend(RequestFriendResponse response)
    {
		MessageBox.create( MessageResource.getText(MessageResource.UiCommon.REQUEST_ALREADY_COMPLETION ) );
    }
    public void onRequestFriendFailed(int errorCode)
    {
		// Already-requested and blocked-by-me show an error message. Any other code goes to the
		// common error.
		switch(errorCode)
		{
		case ErrorCode.Error_Friend_Request_Already_Send:
			MessageBox.create( CommonErrorHelper.getText( "FriendError_" + errorCode ) );
			break;
		case ErrorCode.Error_Friend_Already_Rejected:
			MessageBox.create( CommonErrorHelper.getText( "FriendError_" + errorCode ) );
			break;
		default:
				CommonErrorHelper.execute( errorCode, onFailedRequestFriend );
				break;
		}
    }

	private static void onFailedRequestFriend(CommonErrorHelper.Type type)
	{
		return;
	}
	
}
