using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド検索(きんきょ版)のレスポンス
    /// </summary>
    public class SearchUserResponse : ResponseBase
    {
        public SearchUserResponse()
        {
        }

        /// <summary>
        /// Search results are not stored here; success only signals completion.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
