using UnityEngine;
using UnityLibs.Network;

/// <summary>
/// フレンドリクエストを受け取った側が拒否メソッド
/// </summary>
public class RejectFriendRequest : ContainerHttpRequest
{
    /// <summary>
    /// Posts friendId as given under "friendId"; no FriendRequest object is needed here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string friendId)
    {
        var request = new RejectFriendRequest();
        request.addPostData("friendId", friendId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Friend rejectFriend, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), rejectFriend.Id);
    }
}
