using UnityEngine;
using UnityLibs.Network;

public class InputSerialCodeRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the typed code under "inputCode"; no format check is done here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string inputCode)
    {

        var request = new InputSerialCodeRequest();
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
