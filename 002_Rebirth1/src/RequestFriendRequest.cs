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
}
