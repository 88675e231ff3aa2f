using UnityEngine;
using UnityLibs.Network;

public class ChangeNationalityRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts nationalityId as given; no check against known nationalities is done here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string nationalityId)
    {
        var request = new ChangeNationalityRequest();
        request.addPostData("nationalityId", nationalityId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
