using UnityEngine;
using UnityLibs.Network;

/// <summary>
/// サポーターの気絶回復リクエスト
/// </summary>
public class RecoverySupporterRequest : ContainerHttpRequest
{
    /// <summary>
    /// Posts the supporter's user-owned id, not a master id, under "userSupporterId".
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string userSupporterId)
    {
        var request = new RecoverySupporterRequest();
        request.addPostData("userSupporterId", userSupporterId);
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Supporter supporter, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), supporter.Id);
    }
}
