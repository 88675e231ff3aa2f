using UnityEngine;
using UnityLibs.Network;

public class ExtendPossessionRequest : ContainerHttpRequest
{

    /// <summary>
    /// Adds no post fields of its own; only "appVer" is added when the request is sent.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target)
    {
        var request = new ExtendPossessionRequest();
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
