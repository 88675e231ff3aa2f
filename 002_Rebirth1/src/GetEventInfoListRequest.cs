/*
 * Fetches event info, either unfiltered or filtered by mission category. The filtered overload
 * adds one post value, and the rest of the send is the same.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetEventInfoListRequest : ContainerHttpRequest
{
    public void send(System.Action<List<EventInfo>> success, System.Action<int, string, string> failed)
    {
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }

    public void send(GameEnum.MissionCategory missionCategory, System.Action<List<EventInfo>> success, System.Action<int, string, string> failed)
    {
        // The enum is posted as its int value, not its name.
        addPostData("missionCategory", (int)missionCategory);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
