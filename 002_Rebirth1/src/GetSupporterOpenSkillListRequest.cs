/*
 * Adds supporterId and then friendryLevel as post fields, then sends the request. success receives
 * a List<SupporterSkill>.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetSupporterOpenSkillListRequest : ContainerHttpRequest
{
    public void send(string supporterId, long friendryLevel, System.Action<List<SupporterSkill>> success, System.Action<int, string, string> failed)
    {
        addPostData("supporterId", supporterId);
        // friendryLevel is posted as a long, while supporterId is posted as a string.
        addPostData("friendryLevel", friendryLevel);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
