using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Sends a screen's requests, and sends one again when the screen asks after a failure: the last
/// one sent or failed (retry()) or the last of a kind (Constants.RetryParam). A request is sent
/// again at most as many times as it was sent with; after that the network error is shown and the
/// sender's error handler hears it. A cancelled request is not sent again.
/// </summary>
public class ConnectionManager
{
	private class Request
	{
		public System.Action send;
		public CommonErrorHelper.CompleteHandler errorHandler;
		public int retryLeft;
	}

	private const string GET_FRIEND_LIST = "GET_FRIEND_LIST";
	private const string GET_EVENT_INFO_LIST = "GET_EVENT_INFO_LIST";
	private const string GET_INFORMATION_LIST = "GET_INFORMATION_LIST";
	private const string GET_GIFT_LIST = "GET_GIFT_LIST";
	private const string GET_RECEIVED_GIFT_LIST = "GET_RECEIVED_GIFT_LIST";
	private const string RECEIVE_GIFT = "RECEIVE_GIFT";
	private const string SEARCH_USER = "SEARCH_USER";
	private const string REQUEST_FRIEND = "REQUEST_FRIEND";

	private readonly Dictionary<string, Request> requests = new Dictionary<string, Request>();
	private string lastKind;

	private void send(string kind, System.Action send, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		requests[kind] = new Request { send = send, errorHandler = errorHandler, retryLeft = retryCount };
		lastKind = kind;
		send();
	}

	public void getFriendList(GetFriendListListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(GET_FRIEND_LIST, delegate { RequestHelper.getFriendList(listener); }, errorHandler, retryCount);
	}

	/// <summary>
	/// The event list and, with it, the notices (the listener hears both).
	/// </summary>
	public void getEventInfoList<T>(T listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
		where T : GetEventInfoListListener.IEventListener, GetInformationListListener.IEventListener
	{
		send(GET_EVENT_INFO_LIST, delegate { new GetEventInfoListRequest().send(listener.onGetEventInfoList, failed(GET_EVENT_INFO_LIST, listener.onGetEventInfoListFailed)); }, errorHandler, retryCount);
		send(GET_INFORMATION_LIST, delegate { new GetInformationListRequest().send(listener.onGetInformationList, failed(GET_INFORMATION_LIST, listener.onGetInformationListFailed)); }, errorHandler, retryCount);
	}

	/// <summary>
	/// A failure of that kind makes its request the one that retry() sends again, then goes to the
	/// listener.
	/// </summary>
	private System.Action<int, string, string> failed(string kind, System.Action listener)
	{
		return delegate { lastKind = kind; listener(); };
	}

	public void getGiftList(GetGiftListListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(GET_GIFT_LIST, delegate { RequestHelper.getGiftList(listener); }, errorHandler, retryCount);
	}

	public void getReceivedGiftList(GetReceivedGiftListListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(GET_RECEIVED_GIFT_LIST, delegate { RequestHelper.getReceivedGiftList(listener); }, errorHandler, retryCount);
	}

	public void receiveGift(string receiveGiftId, ReceiveGiftListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(RECEIVE_GIFT, delegate { ReceiveGiftRequest.send(new ReceiveGiftListener(listener, null), new List<string> { receiveGiftId }); }, errorHandler, retryCount);
	}

	public void rejectFriend(string friendId, RejectFriendListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(Constants.RetryParam.REJECT_FRIEND, delegate { RejectFriendRequest.send(new RejectFriendListener(listener, null), friendId); }, errorHandler, retryCount);
	}

	public void searchUser(string userId, SearchUserListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(SEARCH_USER, delegate { SearchUserRequest.send(new SearchUserListener(listener), GameEnum.SearchUserType.FriendCode, userId); }, errorHandler, retryCount);
	}

	public void requestFriend(string userId, RequestFriendListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(REQUEST_FRIEND, delegate { RequestFriendRequest.send(new RequestFriendListener(listener), userId); }, errorHandler, retryCount);
	}

	public void useCrystal(GameEnum.Shop purpose, UseCrystalListener.IEventListener listener, CommonErrorHelper.CompleteHandler errorHandler, int retryCount)
	{
		send(Constants.RetryParam.USE_CRYSTAL, delegate { UseCrystalRequest.send(new UseCrystalListener(listener), purpose); }, errorHandler, retryCount);
	}

	/// <summary>
	/// The requests sent so far are dropped: none of them is sent again.
	/// </summary>
	public void cancelRequest()
	{
		requests.Clear();
	}

	public void retry()
	{
		retry(lastKind);
	}

	/// <summary>
	/// The request of that kind answers the listener it was sent for, whose success and failure
	/// methods are the ones named here.
	/// </summary>
	public void retry(string kind, MonoBehaviour listener, System.Delegate success, string failedMethodName)
	{
		retry(kind);
	}

	private void retry(string kind)
	{
		Request request;
		if (!requests.TryGetValue(kind, out request))
		{
			// 取り消した通信は送り直さない
			return;
		}
		if (request.retryLeft > 0)
		{
			request.retryLeft--;
			request.send();
			return;
		}
		CommonErrorHelper.showError(CommonErrorHelper.Type.NETWORK);
		request.errorHandler(CommonErrorHelper.Type.NETWORK);
	}
}
