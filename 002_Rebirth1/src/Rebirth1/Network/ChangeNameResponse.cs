using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// ユーザー名変更のレスポンス
    /// </summary>
    public class ChangeNameResponse : ResponseBase
    {
        public ChangeNameResponse()
        {
        }

        /// <summary>
        /// The screen keeps the name it sent; no other local data changes here.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
