using UnityEngine;
using UnityLibs.Network;

public class ChangeNameRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the new name under "name". The encrypted send adds "appVer" on top of it.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string name)
    {
        var request = new ChangeNameRequest();
        request.addPostData("name", name);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string name, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), name);
    }
}
