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
		// The list is fetched on every enter; the rows are built in onGetFriendRequestList.
		RequestHelper.getFriendRequestList(this);
		base.onEnter(handler);
	}

	public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	public void onClick_FriendCancel(FriendRequest request)
	{
		RequestHelper.requestCancelFriend(this, request);
	}

	#region Callback Method

	#region  GetFriendRequestListListener
	/// <summary>
	/// islist.そのuserに対するリクエストのリストをゲットする
	/// </summary>
	/// <param name="list">リクエストの相手のリスト</param>
	public void onGetFriendRequestList(List<FriendRequest> list)
	{
		// Only the requests this player sent; the received ones are on the accept list.
		destroyAllChilds(parent);
		List<FriendRequest> sent = list.FindAll(request => !request.IsReceive);
		foreach (FriendRequest request in sent)
		{
			UI_FriendReceiveUser.create(this.gameObject, parent, request);
		}
		TextUtil.setLabelText(requestNum, sent.Count.ToString());
	}

	public void onGetFriendRequestListFailed() {
		CommonErrorHelper.execute(ErrorCode.Error_Data_Get_Failed, onCloseErrorDialog);
	}
	#endregion


#region RequestCancelFriendListener
	public void onRequestCancelFriend(RequestCancelFriendResponse response)
	{
		RequestHelper.getFriendRequestList(this);
	}

	public void onRequestCancelFriendFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onCloseErrorDialog);
	}
    #endregion

    #endregion
	/// <summary>
	/// Static, so closing the error dialog cannot rely on this screen's state.
	/// </summary>
	private static void onCloseErrorDialog(CommonErrorHelper.Type type) {
	}
}
