/*
 * Sends one post field and expects a single Costume back. The parameter named id is posted under
 * the key costumeId.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetUserCostumeRequest : ContainerHttpRequest
{
    public void send(string id, System.Action<Costume> success, System.Action<int, string, string> failed)
    {
        addPostData("costumeId", id);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
