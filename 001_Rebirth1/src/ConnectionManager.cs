using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Sends a screen's requests, and sends one again when the screen asks after a failure: the last
/// one (retry()) or the last of a kind (Constants.RetryParam). A request is sent again at most as
/// many times as it was sent with; after that the network error is shown and the sender's error
/// handler hears it. A cancelled request is not sent again.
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
	private const string GET_GIFT_LIST = "GET_GIFT_LIST";
	private const string GET_RECEIVED_GIFT_LIST = "GET_RECEIVED_GIFT_LIST";
	private const string RECEIVE_GIFT = "RECEIVE_GIFT";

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
