using UnityEngine;
using UnityLibs.Network;

public class ChangeProtectedMateriaRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the materia id as "targetMateriaId". The caller passes the id string, not a Materia
    /// object.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string targetMateriaId)
    {
        var request = new ChangeProtectedMateriaRequest();
        request.addPostData("targetMateriaId", targetMateriaId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
