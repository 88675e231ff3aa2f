using UnityEngine;
using UnityLibs.Network;

/// <summary>
/// スタミナ(Life)の回復リクエスト
/// </summary>
public class RecoveryLifeRequest : ContainerHttpRequest
{

    /// <summary>
    /// Adds no post fields of its own; only "appVer" is added on send.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target)
    {
        var request = new RecoveryLifeRequest();
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
