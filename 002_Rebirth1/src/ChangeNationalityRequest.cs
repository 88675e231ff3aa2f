using UnityEngine;
using UnityLibs.Network;

public class ChangeNationalityRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts nationalityId as given; no check against known nationalities is done here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string nationalityId)
    {
        var request = new ChangeNationalityRequest();
        request.addPostData("nationalityId", nationalityId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string nationalityId, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), nationalityId);
    }
}
