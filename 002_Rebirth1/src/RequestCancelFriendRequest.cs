using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// フレンドリクエストを送った側が取り下げメソッド
/// </summary>
public class RequestCancelFriendRequest : ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, FriendRequest cancelRequest)
    {
        var request = new RequestCancelFriendRequest();
        // cancelRequest must not be null; only its Id is posted, under "cancelId".
        request.addPostData("cancelId", cancelRequest.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.FriendRequest cancelRequest, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), cancelRequest);
    }
}
