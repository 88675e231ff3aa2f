using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class LaunchRequest : UnityLibs.Network.ContainerHttpRequest
{

    /// <summary>
    /// Adds no post fields of its own; the encrypted send adds "appVer".
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target)
    {
        var request = new LaunchRequest();
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(設定を取得した後に呼ばれる)
    /// </summary>
    public static void get(Rebirth1.Model.Config config, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
