/*
 * Adds one supporterId post field and sends. success receives a single Supporter rather than a
 * list; failed receives an int and two strings.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetSupporterRequest : ContainerHttpRequest
{
    public void send(string supporterId, System.Action<Supporter> success, System.Action<int, string, string> failed)
    {
        addPostData("supporterId", supporterId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
