using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class GetDeveloperPayloadRequest : UnityLibs.Network.ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string productId)
    {

        var request = new GetDeveloperPayloadRequest();
        // productId goes out under a shop-id key, the same key SendReceiptRequest uses, not under
        // its own name.
        request.addPostData("dmmShopId", productId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string productId, System.Action<string> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), productId);
    }
}
