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

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(SearchUserType type, string userId, System.Action<System.Collections.Generic.List<Rebirth1.Model.OtherUser>> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), type, userId);
    }
}
