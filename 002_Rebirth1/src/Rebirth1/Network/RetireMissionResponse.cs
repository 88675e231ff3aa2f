using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// ミッションリタイヤのレスポンス
    /// </summary>
    public class RetireMissionResponse : ResponseBase
    {
        public RetireMissionResponse()
        {
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // The current mission is set to null first, then completed with false, so a retire
            // counts as a failed finish.
            ServerData.Instance.missionStart(null);
            
            MissionStatus.completeMission(false);
            
            complete(null);
        }
    }
}
