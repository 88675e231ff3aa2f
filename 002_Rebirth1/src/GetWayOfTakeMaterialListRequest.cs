/*
 * Adds itemId as a post field and then sends. success receives a List<WayOfTakeMaterial> through
 * the listener built from both callbacks.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetWayOfTakeMaterialListRequest : ContainerHttpRequest
{
    public void send(string itemId, System.Action<List<WayOfTakeMaterial>> success, System.Action<int, string, string> failed)
    {
        addPostData("itemId", itemId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
