using UnityEngine;
using UnityLibs.Network;

public class SetBirthdayRequest : ContainerHttpRequest
{

    /// <summary>
    /// Only year and month are sent, and neither is range-checked here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, int year, int month)
    {
        var request = new SetBirthdayRequest();
        request.addPostData("birthYear", year);
        request.addPostData("birthMonth", month);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(int year, int month, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), year, month);
    }
}
