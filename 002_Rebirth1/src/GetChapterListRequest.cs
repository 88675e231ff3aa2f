/*
 * Fetches the chapters of one mission category. The category is posted as a string under
 * "missionCategory", unlike the int form used by GetEventInfoListRequest.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetChapterListRequest : ContainerHttpRequest
{
    public void send(string missionCategory, System.Action<List<Chapter>> success, System.Action<int, string, string> failed)
    {
        addPostData("missionCategory", missionCategory);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
