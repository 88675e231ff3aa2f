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
}
