using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class UseCrystalRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Shop purpose)
    {

        var request = new UseCrystalRequest();
        // Shop is sent as its int value, so renumbering the enum changes the request.
        request.addPostData("purpose", (int)purpose);
        Rebirth1.Network.CipherHttpRequest.send(request, target);

    }

}
