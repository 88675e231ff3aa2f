using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetMateriaListRequest : ContainerHttpRequest
{
    public void send(System.Action<List<Materia>> success, System.Action<int, string, string> failed)
    {
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }

    public void send(List<string> materiaIdList, System.Action<List<Materia>> success, System.Action<int, string, string> failed)
    {
        addPostData("materiaIds", materiaIdList);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }

    public void send(string materiaId, System.Action<List<Materia>> success, System.Action<int, string, string> failed)
    {
        addPostData("materiaId", materiaId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
