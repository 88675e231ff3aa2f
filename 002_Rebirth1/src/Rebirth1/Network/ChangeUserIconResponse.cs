using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// ユーザーアイコン変更のレスポンス
    /// </summary>
    public class ChangeUserIconResponse : ResponseBase
    {
        public ChangeUserIconResponse()
        {
        }

        /// <summary>
        /// The screen keeps the icon it sent; no other local data changes here.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
