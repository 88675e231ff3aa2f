/*
 * Sends a request with no post fields. The List<Supporter> result or the failure reaches the
 * caller through the listener built by RequestHelperListener.Create.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetSupporterListRequest : ContainerHttpRequest
{
    public void send(System.Action<List<Supporter>> success, System.Action<int, string, string> failed)
    {
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
