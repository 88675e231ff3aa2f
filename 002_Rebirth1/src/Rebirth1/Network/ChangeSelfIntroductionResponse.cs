using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 自己紹介変更のレスポンス
    /// </summary>
    public class ChangeSelfIntroductionResponse : ResponseBase
    {
        public ChangeSelfIntroductionResponse()
        {
        }

        /// <summary>
        /// The screen keeps the text it sent; no other local data changes here.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
