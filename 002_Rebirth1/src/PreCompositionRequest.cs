using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;

public class PreCompositionRequest : ContainerHttpRequest
{

    /// <summary>
    /// addition is posted as a nested object whose keys the caller chooses. category and type are
    /// plain ints.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string id, int category, int type, Dictionary<string, object> addition)
    {
        var request = new PreCompositionRequest();
        request.addPostData("id", id);
        request.addPostData("category", category);
        request.addPostData("type", type);
        request.addPostData("addition", addition);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string id, GameEnum.CustomCategory category, GameEnum.CustomExecuteType type, Dictionary<string, object> addition, System.Action<Dictionary<string, object>> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), id, (int)category, (int)type, addition);
    }
}
