using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class StartMissionRequest : ContainerHttpRequest
{
    // ミッション予約リクエスト
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Mission mission, Supporter selectSupporter)
    {
        var request = new StartMissionRequest();

        // ポストデータ
        request.addPostData("missionId", mission.Id);

        // 選択済みのサポーター
        if (null != selectSupporter)
        {
            // With no supporter chosen, the key is left out rather than sent as null.
            request.addPostData("userSupporterId", selectSupporter.Id);
        }
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    // イベントミッション予約リクエスト
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string missionId, string eventMissionId, Supporter selectSupporter)
    {
        // Takes ids directly and always adds "eventMissionId", without the empty check that
        // EndMissionRequest uses.
        var request = new StartMissionRequest();

        // ポストデータ
        request.addPostData("missionId", missionId);
        request.addPostData("eventMissionId", eventMissionId);

        // 選択済みのサポーター
        if (null != selectSupporter)
        {
            // The supporter rule is the same as in the other overload: the key is omitted when
            // none is chosen.
            request.addPostData("userSupporterId", selectSupporter.Id);
        }
        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Mission mission, Rebirth1.Model.Supporter selectSupporter, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), mission, selectSupporter);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Mission mission, Rebirth1.Model.EventMission eventMission, Rebirth1.Model.Supporter selectSupporter, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), mission.Id, eventMission.EventMissionId, selectSupporter);
    }
}
