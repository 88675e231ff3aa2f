using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class CreateBikeRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, UnlockBike bike)
    {

        var request = new CreateBikeRequest();
        request.addPostData("bikeId", bike.Id);
        // bike and bike.OptionIds must both be non-null; the options are posted as an array.
        request.addPostData("optionIds", bike.OptionIds.ToArray());

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

}
