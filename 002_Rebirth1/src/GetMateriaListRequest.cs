using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetMateriaListRequest : ContainerHttpRequest
{
    /// <summary>
    /// Only the materia of the same kind as this one (by its Id).
    /// </summary>
    public string same_materia_id { set { addPostData("same_materia_id", value); } }

    /// <summary>
    /// Only the materia that can be used up in an evolution.
    /// </summary>
    public bool for_evolution { set { addPostData("for_evolution", value); } }

    public void SetPageAmount(string pageAmount)
    {
        addPostData("page_amount", pageAmount);
    }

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
