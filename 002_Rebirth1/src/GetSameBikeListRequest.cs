/*
 * Fetches bikes of the same kind as baseBike, posting its Id under "userBikeId"; baseBike must not
 * be null.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetSameBikeListRequest : ContainerHttpRequest
{
    public void send(Bike baseBike, System.Action<List<Bike>> success, System.Action<int, string, string> failed)
    {
        addPostData("userBikeId", baseBike.Id);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
