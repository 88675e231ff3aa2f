using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド申請取消のレスポンス
    /// </summary>
    public class RequestCancelFriendResponse : ResponseBase
    {
        public RequestCancelFriendResponse()
        {
        }

        /// <summary>
        /// Cancelling a request leaves local data untouched; the caller is simply told it
        /// succeeded.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
