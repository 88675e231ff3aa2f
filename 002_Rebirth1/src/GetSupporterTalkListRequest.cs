/*
 * Adds three post fields (supporterId, friendryLevel and talkState) and then sends. success
 * receives a List<SupporterTalk>.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetSupporterTalkListRequest : ContainerHttpRequest
{
    public void send(string supporterId, long friendryLevel, GameEnum.SupporterTalkState talkState, System.Action<List<SupporterTalk>> success, System.Action<int, string, string> failed)
    {
        addPostData("supporterId", supporterId);
        addPostData("friendryLevel", friendryLevel);
        // The enum is posted as its int value, so renumbering or reordering SupporterTalkState
        // changes what the server receives.
        addPostData("talkState", (int)talkState);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
