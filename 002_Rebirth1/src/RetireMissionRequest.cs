using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class RetireMissionRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Mission mission)
    {

        var request = new RetireMissionRequest();
        // mission and mission.MissionData must be non-null. The restart count is sent along with
        // the id.
        request.addPostData("missionId", mission.MissionData.Id);
        request.addPostData("restartCount", mission.RestartCount);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }
}
