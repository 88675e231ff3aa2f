using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;

public class ReceiveGiftRequest : ContainerHttpRequest
{

    /// <summary>
    /// All gift ids go out in one request as a single list; an empty list is still sent.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, List<string> giftIds)
    {

        var request = new ReceiveGiftRequest();
        request.addPostData("giftIds", giftIds);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
