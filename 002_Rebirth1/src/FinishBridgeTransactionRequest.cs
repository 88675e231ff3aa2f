using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;

/// <summary>
/// Rebirthでのトランザクション完了通知リクエスト
/// </summary>
public class FinishBridgeTransactionRequest : ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string bridgeTransId, string shopId, string receipt = "", string purchaseInfo = "", string signature = "")
    {
        var @params = new Dictionary<string, object>();
        @params.Add("bridgeTransId", bridgeTransId);
        @params.Add("shopId", shopId);
#if UNITY_IOS
        @params.Add("receipt", receipt);
#elif UNITY_ANDROID
        @params.Add("data", purchaseInfo);//署名検証用の購入情報
        @params.Add("signature", signature);
#endif

        var request = new FinishBridgeTransactionRequest();
        request.addPostData("params", @params);
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string bridgeTransId, string shopId, string receipt, string purchaseInfo, string signature, System.Action<Dictionary<string, object>> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), bridgeTransId, shopId, receipt, purchaseInfo, signature);
    }
}
