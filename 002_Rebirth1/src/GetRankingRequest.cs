using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class GetRankingRequest : ContainerHttpRequest
{

    /// <summary>
    /// eventType, limit and offset are posted as plain ints; none of them is range-checked here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, int eventType, int limit, int offset)
    {
        var request = new GetRankingRequest();
        request.addPostData("eventType", eventType);
        request.addPostData("limit", limit);
        request.addPostData("offset", offset);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(int eventType, int limit, int offset, System.Action<System.Collections.Generic.List<Rebirth1.Network.GetRankingResponse.Ranking>> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), eventType, limit, offset);
    }
}
