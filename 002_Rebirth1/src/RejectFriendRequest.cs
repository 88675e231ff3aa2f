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
}
