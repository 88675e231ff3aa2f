using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Marks one achievement as received locally; the response dictionary itself is not read.
    /// </summary>
    public class ReceiveAchievementResponse : ResponseBase
    {
        private long _achievementId;

        public ReceiveAchievementResponse()
        {
        }

        /// <summary>
        /// Set through the property named ap; this is the id that success passes to
        /// updateAchievementReceive.
        /// </summary>
        public long ap
        {
            set
            {
                _achievementId = value;
            }
        }
        
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            ServerData.Instance.updateAchievementReceive(_achievementId);
            
            complete(null);
        }
    }
}
