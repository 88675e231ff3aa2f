using UnityEngine;
using UnityLibs.Network;

public class GetLibraryRequest : ContainerHttpRequest
{

    /// <summary>
    /// Adds no post fields of its own; the result arrives through the given listener.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target)
    {
        var request = new GetLibraryRequest();
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }


}
