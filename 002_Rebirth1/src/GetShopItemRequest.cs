/*
 * Adds the productId post field and then sends this request. The result arrives as one ShopItem
 * through the listener built from both callbacks.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetShopItemRequest : ContainerHttpRequest
{
    public void send(string productId, System.Action<ShopItem> success, System.Action<int, string, string> failed)
    {
        addPostData("productId", productId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
