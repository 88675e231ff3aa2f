using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド申請のレスポンス
    /// </summary>
    public class RequestFriendResponse : ResponseBase
    {
        public RequestFriendResponse()
        {
        }
        /// <summary>
        /// Sending a request changes no local data; completion is reported straight away.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
