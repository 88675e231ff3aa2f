using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class DecomposeBikeRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Bike bike)
    {

        var request = new DecomposeBikeRequest();
        // bike must not be null; only its Id is posted, as "targetBikeId".
        request.addPostData("targetBikeId", bike.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Bike bike, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), bike);
    }
}
