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

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string shopId, string receipt, string purchaseInfo, string signature, System.Action<string> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), shopId);
    }
}
