using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class SearchUserRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, SearchUserType type, string userId)
    {
        var request = new SearchUserRequest();
        request.addPostData("userId", userId);
        // The search type is posted as its enum int, so renumbering SearchUserType changes the
        // request.
        request.addPostData("searchUserType", (int)type);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
