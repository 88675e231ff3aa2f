using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// アイテム売却のレスポンス
    /// </summary>
    public class SellMaterialResponse : ResponseBase
    {
        public SellMaterialResponse()
        {
        }
        /// <summary>
        /// No local item data is changed here; complete(null) reports success.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
