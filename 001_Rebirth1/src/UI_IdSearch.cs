using Rebirth1.Network;
using UnityEngine;

/// <summary>
/// Friend search screen: looks up a user by friend code and, after confirmation, sends that user a
/// friend request.
/// </summary>
public class UI_IdSearch : MenuContents, RequestFriendListener.IEventListener, SearchUserListener.IEventListener
{

	[SerializeField] GameObject parent;
	[SerializeField] UILabel userId;
    [SerializeField] GameObject yourId;


	public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
		base.onEnter(handler);

		// The code field is cleared each time the screen is entered.
		userId.text = "";

        yourId.SetActive(true);

	}

	public void onClick_IdSearch()
	{
		var friendCode = userId.text;
        // An empty code sends no search request.
        if(friendCode.Equals(""))return;

		SearchUserRequest.send(new SearchUserListener(this), GameEnum.SearchUserType.FriendCode, friendCode);
	}

	public void onClick_Back()
	{
		GameObject.Destroy(this.gameObject);
	}

    public void onClick_FriendRequest(gv.OtherUser user)
    {
        var alertWindow = MessageBox.create();
        // The confirmation text includes the target user's limit value.
        alertWindow.setMessage(uiText.FriendRequestConfirm() + "\n" +  uiText.FriendRequestExplanation(user.limit));
        
        alertWindow.addOkButton(uiText.Ok(),
            delegate (MessageBox.Selected result)
            {
                // The request is sent only on OK, and Cancel does nothing.
                RequestFriendRequest.send(new RequestFriendListener(this), user.UserId);
            });

        alertWindow.addCancelButton(uiText.Cancel(),
            delegate (MessageBox.Selected result)
            {
            });
        alertWindow.open();

    }

    public void onSearchUser(SearchUserResponse result)
	{
		var window = Builder.instantiate("FriendsSearchResult");
		// If the result window cannot be built, the search result is dropped.
		if (window == null)
			return;
		var win = window.GetComponent<UI_FriendsSearchResult>();
		win.displayFriendRequest(result.user);
	}

	public void onSearchUserFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onSearchUserError);	
	}

	private static void onSearchUserError(CommonErrorHelper.Type type)
	{
		switch (type)
		{
			case CommonErrorHelper.Type.TargetUserIsNotExist:
				break;
		}
	}

    public void onRequestFriend(RequestFriendResponse response)
    {
        // 登録

        var request = response.list.requests;
        var friend = response.list.friends;
        // Success is judged by whether the returned list has any met, sent or friend entries. An
        // all-empty list shows the failure message.
        if(request.mets.Count > 0|| request.sends.Count > 0 || friend.Count > 0)
        {
            MessageBox.create().setMessage(uiText.FriendRequestSuccess()).addOkButton(uiText.Ok(), delegate { MenuController.Instance.select(MenuController.Menu_Friend_FriendList); }).open();
        }
        else
        {
            MessageBox.create().setMessage(uiText.FriendRequestFailed()).open();
        }

        // This screen is destroyed on either outcome, without waiting for the message box.
        GameObject.Destroy(gameObject);
    }

    public void onRequestFriendFailed(int errorCode)
    {
        CommonErrorHelper.execute(errorCode, onRequestFriendError);
    }

    private static void onRequestFriendError(CommonErrorHelper.Type type)
    {
        switch (type)
        {
            // Only these two error types show a message here.
            case CommonErrorHelper.Type.IllegalAccess:
            case CommonErrorHelper.Type.NotEnoughFriendInviteLimit:
                MessageBox.create().setMessage(uiText.FriendRequestFailed()).open();
                break;
        }
    }

}
