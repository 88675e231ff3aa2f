using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// ミッションコンティニューのレスポンス
    /// </summary>
    public class ContinueMissionResponse : ResponseBase
    {
        public ContinueMissionResponse()
        {
        }

        /// <summary>
        /// The mission goes on where it stopped; no local data changes here.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
