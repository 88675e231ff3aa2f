using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド申請承認のレスポンス
    /// </summary>
    public class AcceptFriendResponse : ResponseBase
    {
        public AcceptFriendResponse()
        {
        }

        /// <summary>
        /// The friend list is fetched from the server again, so no local data changes here.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
