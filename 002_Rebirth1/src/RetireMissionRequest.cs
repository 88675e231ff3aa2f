using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class RetireMissionRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Mission mission)
    {

        var request = new RetireMissionRequest();
        // mission must be non-null. The restart count is sent along with
        // the id.
        request.addPostData("missionId", mission.Id);
        request.addPostData("restartCount", mission.RestartCount);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(System.Action success, System.Action<int, string, string> failed)
    {
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
