/*
 * Fetches the missions belonging to one event mission, posting its id under "eventMissionId";
 * success is typed to receive a List of Mission.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetMissionListByEventMissionIdRequest : ContainerHttpRequest
{
    public void send(string eventMissionId, System.Action<List<Mission>> success, System.Action<int, string, string> failed)
    {
        addPostData("eventMissionId", eventMissionId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
