using UnityEngine;
using Rebirth1.Network;
using Rebirth1.Model;
using System.Collections.Generic;

/// <summary>
/// Lists the player's friend requests and lets each one be cancelled through the server. requestNum
/// shows the count.
/// </summary>
public class UI_RequestList : MenuContents, RequestCancelFriendListener.IEventListener, GetFriendRequestListListener.IEventListener
{
	#region Inspector Field
	[SerializeField] private GameObject parent;
    [SerializeField] private GameObject requestNum;
	#endregion

	public override void onEnter (CompleteEventHandler handler)
	{
	}

	public void onClick_Back()
	{
	}

	public void onClick_FriendCancel(FriendRequest request)
	{
	}

	#region Callback Method

	#region  GetFriendRequestListListener
	/// <summary>
	/// islist.そのuserに対するリクエストのリストをゲットする
	/// </summary>
	/// <param name="list">リクエストの相手のリスト</param>
	public void onGetFriendRequestList(List<FriendRequest> list)
	{
	}

	public void onGetFriendRequestListFailed() {
	}
	#endregion


#region RequestCancelFriendListener
	public void onRequestCancelFriend(RequestCancelFriendResponse response)
	{
	}

	public void onRequestCancelFriendFailed(int errorCode)
	{
	}
    #endregion

    #endregion
	/// <summary>
	/// Static, so closing the error dialog cannot rely on this screen's state.
	/// </summary>
	private static void onCloseErrorDialog(CommonErrorHelper.Type type) {
	}
}
