using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// フレンドリクエストを受け取った側が拒否メソッド
/// </summary>
public class RequestRejectFriendRequest : ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, FriendRequest rejectRequest)
    {
        var request = new RequestRejectFriendRequest();
        // rejectRequest must not be null; only its Id is posted, under "rejectId".
        request.addPostData("rejectId", rejectRequest.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.FriendRequest rejectRequest, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), rejectRequest);
    }
}
