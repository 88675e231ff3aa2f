using UnityEngine;
using UnityLibs.Network;

public class SendReceiptRequest : ContainerHttpRequest
{

    /// <summary>
    /// All four strings are posted as given, including null or empty ones. productId uses the
    /// shop-id key shared with GetDeveloperPayloadRequest.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string productId, string receipt, string purchaseInfo, string signature)
    {
        var request = new SendReceiptRequest();
        request.addPostData("dmmShopId", productId);
        request.addPostData("receipt", receipt);
        request.addPostData("purchaseInfo", purchaseInfo);
        request.addPostData("signature", signature);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string productId, string receipt, string purchaseInfo, string signature, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), productId, receipt, purchaseInfo, signature);
    }
}
