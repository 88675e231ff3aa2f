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

    /// <summary>
    /// RequestHelperからの送信。isSaveUdidは端末のUDIDが保存済みか
    /// </summary>
    public static void send(Rebirth1.Model.Config config, System.Action success, System.Action<int, string, string> failed, bool isSaveUdid)
    {
        var request = new LoginRequest();

        request.addPostData("appVer", UnityLibs.Network.HttpClient.APP_VERSION);
        request.addPostData("serverTime", "");
        request.addPostData("langCode", (int)SaveDataManager.Instance.Setting.Language);
        request.addPostData("isSaveUdid", isSaveUdid);

        // UDIDを保存していなかった場合はログインの成功で保存する
        Rebirth1.Network.CipherHttpRequest.send(request, Rebirth1.Network.RequestHelperListener.Create(delegate() {
            if (!isSaveUdid) {
                Rebirth1.Network.UdidManager.saveUdid();
            }
            success();
        }, failed));
    }
}
