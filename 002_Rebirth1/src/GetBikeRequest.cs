/*
 * Fetches one bike, posting the given id under "userBikeId"; success is typed to receive a single
 * Bike.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetBikeRequest : ContainerHttpRequest
{
    public void send(string id, System.Action<Bike> success, System.Action<int, string, string> failed)
    {
        // Uses the same key as the per-bike send of GetBikeListRequest.
        addPostData("userBikeId", id);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
