using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class EvolveMateriaRequest : ContainerHttpRequest
{

    /// <summary>
    /// Both materia must be non-null. Their ids go out in argument order, as "materiaId1" and then
    /// "materiaId2".
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Materia materia1, Materia materia2)
    {

        var request = new EvolveMateriaRequest();
        request.addPostData("materiaId1", materia1.Id);
        request.addPostData("materiaId2", materia2.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
