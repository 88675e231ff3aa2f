/*
 * Fetches the event missions of one category, posting the EventCategory as its int value under
 * "category".
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetEventMissionListRequest : ContainerHttpRequest
{
    public void send(GameEnum.EventCategory category, System.Action<List<EventMission>> success, System.Action<int, string, string> failed)
    {
        addPostData("category", (int)category);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
