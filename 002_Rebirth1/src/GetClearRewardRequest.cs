/*
 * Fetches a mission's clear rewards. Both overloads post the same "missionId" key: one takes the
 * id from a Mission object, the other takes it as a string.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetClearRewardRequest : ContainerHttpRequest
{
    public void send(Mission mission, System.Action<List<Reward>> success, System.Action<int, string, string> failed)
    {
        // mission must not be null, because its Id is read before anything is sent.
        addPostData("missionId", mission.Id);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }

    public void send(string missionId, System.Action<List<Reward>> success, System.Action<int, string, string> failed)
    {
        addPostData("missionId", missionId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
