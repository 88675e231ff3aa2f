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

	/// <summary>
	/// The explanation read, the screen is left.
	/// </summary>
	private void onClickError(MessageBox.Selected selected)
	{
		MenuController.Instance.back();
	}

	/// <summary>
	/// The ID typed in yourId is searched for; the users found come to onSearchUser.
	/// </summary>
	public void onSearchId()
	{
		getConnectionManager().searchUser( yourId.GetComponent<UIInput>().value, this, onFailedRequestFriend, Constants.Network.RETRY_DEFAULT );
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
		// Results arrive through onRequestFriend and onRequestFriendFailed. The
		// onFailedRequestFriend callback does nothing.
		getConnectionManager().requestFriend(user.UserId , this, onFailedRequestFriend , Constants.Network.RETRY_DEFAULT);
	}
	
	public void onSearchUser(SearchUserResponse result)
	{
		UI_User_SearchResult.create( this.gameObject, this.parent, result );
	}

    public void onSearchUserFailed(int errorCode)
	{
		// A missing user gets its own error message. Every other code retries the last request.
		if(errorCode == ErrorCode.Error_User_Not_Exist)
		{
			MessageBox.create( CommonErrorHelper.getText( "FriendError_" + errorCode ) );
		}
		//ネットワークエラーなど
		else
		{
			getConnectionManager().retry();
		}
	}

    public void onRequestFriend(RequestFriendResponse response)
    {
		MessageBox.create( MessageResource.getText(MessageResource.UiCommon.REQUEST_ALREADY_COMPLETION ) );
    }
    public void onRequestFriendFailed(int errorCode)
    {
		// Already-requested and blocked-by-me show an error message. Any other code retries.
		switch(errorCode)
		{
		case ErrorCode.Error_Friend_Request_Already_Send:
			MessageBox.create( CommonErrorHelper.getText( "FriendError_" + errorCode ) );
			break;
		case ErrorCode.Error_Friend_Already_Rejected:
			MessageBox.create( CommonErrorHelper.getText( "FriendError_" + errorCode ) );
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
