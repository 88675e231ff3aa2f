using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class ReceiveAchievementRequest : ContainerHttpRequest
{

    /// <summary>
    /// achievement must not be null; only its Id is posted, as "achievementId".
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Achievement achievement)
    {

        var request = new ReceiveAchievementRequest();
        request.addPostData("achievementId", achievement.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Achievement achievement, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), achievement);
    }
}
