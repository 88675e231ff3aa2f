using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class CreateBikeRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, UnlockBike bike)
    {

        var request = new CreateBikeRequest();
        request.addPostData("bikeId", bike.Id);
        // bike and bike.OptionIds must both be non-null; the options are posted as an array.
        request.addPostData("optionIds", bike.OptionIds.ToArray());

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.UnlockBike bike, System.Action<Rebirth1.Model.Bike> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), bike);
    }
}
