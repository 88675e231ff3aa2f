/*
 * Fetches one materia, posting "serialId"; success receives a single Materia. The key is serialId,
 * not the materiaId used by the list requests.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetMateriaRequest : ContainerHttpRequest
{
    public void send(string serialId, System.Action<Materia> success, System.Action<int, string, string> failed)
    {
        addPostData("serialId", serialId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
