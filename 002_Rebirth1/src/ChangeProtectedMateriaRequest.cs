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

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Materia targetMateria, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), targetMateria.Id);
    }
}
