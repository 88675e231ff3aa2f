using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class TalkSupporterRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Supporter supporter)
    {

        var request = new TalkSupporterRequest();
        // supporter must not be null; only its Id is posted, under "userSupporterId".
        request.addPostData("userSupporterId", supporter.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Supporter supporter, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), supporter);
    }
}
