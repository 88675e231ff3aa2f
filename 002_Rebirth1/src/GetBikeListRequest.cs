using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetBikeListRequest : ContainerHttpRequest
{
    /// <summary>
    /// Only the bikes that can be fed into an over-limit of another bike.
    /// </summary>
    public bool over_limit_any_csv { set { addPostData("over_limit_any_csv", value); } }

    /// <summary>
    /// Only the bikes the player still has.
    /// </summary>
    public bool has_live { set { addPostData("has_live", value); } }

    public string page_amount { set { addPostData("page_amount", value); } }

    public void send(System.Action<List<Bike>> success, System.Action<int, string, string> failed)
    {
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }

    public void send(string bikeId, System.Action<List<Bike>> success, System.Action<int, string, string> failed)
    {
        addPostData("userBikeId", bikeId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
