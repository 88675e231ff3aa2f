using UnityEngine;
using UnityLibs.Network;

/// <summary>
/// Rebirthでのトランザクション作成リクエスト
/// </summary>
public class StartBridgeTransactionRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts only shopId; the transaction id it starts is what FinishBridgeTransactionRequest sends
    /// back later.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string shopId)
    {
        var request = new StartBridgeTransactionRequest();
        request.addPostData("shopId", shopId);     

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
