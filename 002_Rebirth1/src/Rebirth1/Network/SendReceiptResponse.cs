using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// 課金トランザクションのレスポンス
    /// </summary>
    public class SendReceiptResponse : ResponseBase
    {
        public SendReceiptResponse()
        {
        }

        /// <summary>
        /// Receipt acceptance updates nothing locally; complete(null) reports success.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
