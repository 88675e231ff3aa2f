using UnityEngine;
using UnityLibs.Network;

public class GetMateriaLibraryRequest : ContainerHttpRequest
{

    /// <summary>
    /// Adds no post fields; only "appVer" is added when the request is sent.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target)
    {
        var request = new GetMateriaLibraryRequest();
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
