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
}
