using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド申請拒否のレスポンス
    /// </summary>
    public class RequestRejectFriendResponse : ResponseBase
    {
        public RequestRejectFriendResponse()
        {
        }

        /// <summary>
        /// Rejection updates nothing locally and passes null to complete to mean success.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
