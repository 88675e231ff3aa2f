using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class DecomposeBikeRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Bike bike)
    {

        var request = new DecomposeBikeRequest();
        // bike must not be null; only its Id is posted, as "targetBikeId".
        request.addPostData("targetBikeId", bike.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
