using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;

public class ReceiveGiftRequest : ContainerHttpRequest
{

    /// <summary>
    /// All gift ids go out in one request as a single list; an empty list is still sent.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, List<string> giftIds)
    {

        var request = new ReceiveGiftRequest();
        request.addPostData("giftIds", giftIds);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(List<Rebirth1.Model.Gift> gifts, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), gifts.ConvertAll(gift => gift.Id));
    }
}
