using UnityEngine;
using UnityLibs.Network;

/// <summary>
/// サポーター情報取得
/// </summary>
public class GetAssistantRequest : ContainerHttpRequest
{

    /// <summary>
    /// Adds no post fields of its own; the encrypted send adds "appVer".
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target)
    {
        var request = new GetAssistantRequest();
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
