using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

public class StrengthenMateriaRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Materia strengthenMateria, List<Materia> materias)
    {
        var request = new StrengthenMateriaRequest();
        List<string> ids = new List<string>();

        // Ids are collected in list order. If strengthenMateria is also in materias, its id
        // appears in both fields.
        foreach (var materia in materias)
        {
            ids.Add(materia.Id);
        }

        request.addPostData("materiaId1", strengthenMateria.Id);
        request.addPostData("materiaIds", ids);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
