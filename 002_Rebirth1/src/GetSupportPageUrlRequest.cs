using UnityEngine;
using UnityLibs.Network;

public class GetSupportPageUrlRequest : UnityLibs.Network.ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string serverTime)
    {
        var request = new GetSupportPageUrlRequest();

        // アプリのバージョン
        request.addPostData("appVer", UnityLibs.Network.HttpClient.APP_VERSION);
        // "appVer" above is written again by CipherHttpRequest.send with the same value, so both
        // adds agree.
        request.addPostData("serverTime", serverTime);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(設定を取得した後に呼ばれる)
    /// </summary>
    public static void create(Rebirth1.Model.Config config, System.Action success, System.Action failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), "");
    }
}
