using UnityEngine;
using UnityLibs.Network;

public class StrengthenBikeRequest : ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string userBikeId)
    {
        var request = new StrengthenBikeRequest();
        request.addPostData("userBikeId", userBikeId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
