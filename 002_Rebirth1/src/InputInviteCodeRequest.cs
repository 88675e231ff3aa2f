using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class InputInviteCodeRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the typed code under "inputCode", the same key InputSerialCodeRequest uses.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string inputCode)
    {

        var request = new InputInviteCodeRequest();
        request.addPostData("inputCode", inputCode);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string inputCode, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), inputCode);
    }
}
