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
}
