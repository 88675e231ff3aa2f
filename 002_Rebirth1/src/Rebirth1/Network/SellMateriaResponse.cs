using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// マテリア売却のレスポンス
    /// </summary>
    public class SellMateriaResponse : ResponseBase
    {
        public SellMateriaResponse()
        {
        }
        /// <summary>
        /// Selling changes no local data in this handler; only completion is signalled.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
