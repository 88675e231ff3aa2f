/*
 * Fetches the missions of one chapter in a category, posting "missionCategory" and "chapterId" as
 * strings; success is typed to receive a List of Mission.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetMissionCategoryListRequest : ContainerHttpRequest
{
    public void send(string missionCategory, string chapterId, System.Action<List<Mission>> success, System.Action<int, string, string> failed)
    {
        addPostData("missionCategory", missionCategory);
        addPostData("chapterId", chapterId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
