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
		MenuController.Instance.back();
	}

    public void onClick_FriendRequest(gv.OtherUser user)
    {
        // The confirmation text includes the player's friend limit.
        string message = RebirthUtil.getLocalizedMessage("FriendRequestConfirm") + "\n" + StringUtil.getMessageText(RebirthUtil.getLocalizedMessage("FriendRequestExplanation"), gv.Instance.My.LimitedFriendCount);
        
        MessageBox.Instance.yesNo(user.Name, message, MessageBox.Default_Ok_Text, MessageBox.Default_Cancel_Text,
            delegate (MessageBox.Selected result)
            {
                MessageBox.Instance.close();
                // The request is sent only on OK, and Cancel does nothing.
                if (result == MessageBox.Selected.Yes)
                {
                    RequestFriendRequest.send(new RequestFriendListener(this), user.UserId);
                }
            });

    }

    /// <summary>
    /// Offers the request to the user found.
    /// </summary>
    public void onSearchUser(SearchUserResponse result)
	{
		onClick_FriendRequest(gv.Instance.OtherUserList[0]);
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
        // OK on the success message goes on to the friend list.
        MessageBox.create("", MessageResource.getText(MessageResource.UiCommon.REQUEST_ALREADY_COMPLETION), delegate { MenuController.Instance.select(MenuController.Menu_Friend_FriendList); });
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
                MessageBox.create(RebirthUtil.getLocalizedMessage("FriendRequestFailed"));
                break;
        }
    }

}
