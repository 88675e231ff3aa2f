using UnityEngine;
using UnityLibs.Network;

public class ChangeSelfIntroductionRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the text under "introduction" as given; its length is not checked here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string introduction)
    {
        var request = new ChangeSelfIntroductionRequest();
        request.addPostData("introduction", introduction);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string introduction, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), introduction);
    }
}
