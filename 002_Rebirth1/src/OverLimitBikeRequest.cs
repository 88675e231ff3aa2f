using UnityEngine;
using UnityLibs.Network;

public class OverLimitBikeRequest : ContainerHttpRequest
{
    /// <summary>
    /// Both ids are posted as given: the bike being raised first, then the material bike.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string overLimitBikeId, string materialBikeId)
    {
        var request = new OverLimitBikeRequest();
        request.addPostData("overLimitBikeId", overLimitBikeId);
        request.addPostData("materialBikeId", materialBikeId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string overLimitBikeId, string materialBikeId, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), overLimitBikeId, materialBikeId);
    }
}
