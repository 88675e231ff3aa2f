using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 国籍変更のレスポンス
    /// </summary>
    public class ChangeNationalityResponse : ResponseBase
    {
        public ChangeNationalityResponse()
        {
        }

        /// <summary>
        /// The screen keeps the nationality it sent; no other local data changes here.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
