using UnityEngine;
using UnityLibs.Network;

public class CreateCharacterRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the chosen name under "name", the same key ChangeNameRequest uses.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string name)
    {
        var request = new CreateCharacterRequest();
        request.addPostData("name", name);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string name, System.Action<Rebirth1.Model.User> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), name);
    }
}
