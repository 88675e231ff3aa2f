using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class LoginRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string serverTime)
    {
        var request = new LoginRequest();

        // アプリのバージョン
        request.addPostData("appVer", UnityLibs.Network.HttpClient.APP_VERSION);
        request.addPostData("serverTime", serverTime);
        // Language is sent as its enum int, read from SaveDataManager at the moment of sending, so
        // SaveDataManager must be ready before login.
        request.addPostData("langCode", (int)SaveDataManager.Instance.Setting.Language);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
