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

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Materia materia1, Rebirth1.Model.Materia materia2, System.Action<Rebirth1.Model.Materia> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), materia1, materia2);
    }
}
