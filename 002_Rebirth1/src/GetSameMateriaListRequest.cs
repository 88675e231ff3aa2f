/*
 * Fetches materia of the same kind as baseMateria, posting its Id under "materiaId"; baseMateria
 * must not be null.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetSameMateriaListRequest : ContainerHttpRequest
{
    public void send(Materia baseMateria, System.Action<List<Materia>> success, System.Action<int, string, string> failed)
    {
        addPostData("materiaId", baseMateria.Id);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
