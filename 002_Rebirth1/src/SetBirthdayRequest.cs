using UnityEngine;
using UnityLibs.Network;

public class SetBirthdayRequest : ContainerHttpRequest
{

    /// <summary>
    /// Only year and month are sent, and neither is range-checked here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, int year, int month)
    {
        var request = new SetBirthdayRequest();
        request.addPostData("birthYear", year);
        request.addPostData("birthMonth", month);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
