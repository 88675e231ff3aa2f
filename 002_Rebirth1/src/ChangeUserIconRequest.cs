using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class ChangeUserIconRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, UserIcon icon)
    {
        var request = new ChangeUserIconRequest();
        // icon must not be null, because only its Id is read and posted as "iconId".
        request.addPostData("iconId", icon.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.UserIcon icon, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), icon);
    }
}
