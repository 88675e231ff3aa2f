/*
 * Asks the server to change the costume, posting the costume's Id under "costumeId" and sending
 * through CipherHttpRequest.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class ChangeCostumeRequest : ContainerHttpRequest
{
    public void send(Costume costume, System.Action success, System.Action<int, string, string> failed)
    {
        // costume must not be null, because its Id is read before anything is sent.
        addPostData("costumeId", costume.Id);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
