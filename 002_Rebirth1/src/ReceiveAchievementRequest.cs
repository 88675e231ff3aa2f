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
}
