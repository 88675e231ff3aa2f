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

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Materia strengthenMateria, List<Rebirth1.Model.Materia> materias, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), strengthenMateria, materias);
    }
}
