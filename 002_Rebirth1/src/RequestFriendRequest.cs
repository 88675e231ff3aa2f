using UnityEngine;
using UnityLibs.Network;

/// <summary>
/// リクエストメソッド
/// </summary>
public class RequestFriendRequest : ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string requestUserId)
    {
        var request = new RequestFriendRequest();
        // The target user's id is posted under "userId", not under the parameter's name.
        request.addPostData("userId", requestUserId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.OtherUser requestUser, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), requestUser.UserId);
    }
}
