using UnityEngine;
using UnityLibs.Network;

public class StrengthenBikeRequest : ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string userBikeId)
    {
        var request = new StrengthenBikeRequest();
        request.addPostData("userBikeId", userBikeId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Bike strengthenBike, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), strengthenBike.Id);
    }
}
