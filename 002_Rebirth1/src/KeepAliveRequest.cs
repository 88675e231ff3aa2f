using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class KeepAliveRequest : ContainerHttpRequest
{

    /// <summary>
    /// serverTime defaults to "" and is posted even when left at that default.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string serverTime = "")
    {
        var request = new KeepAliveRequest();

        // アプリのバージョン
        request.addPostData("appVer", UnityLibs.Network.HttpClient.APP_VERSION);
        request.addPostData("serverTime", serverTime);
        // Language is sent as its enum int. SaveDataManager.Instance and its Setting must be ready
        // before this call.
        request.addPostData("langCode", (int)SaveDataManager.Instance.Setting.Language);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信
    /// </summary>
    public static void create(System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
