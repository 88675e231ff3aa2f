using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// Bridge課金トランザクションのレスポンス
    /// </summary>
    public class StartBridgeTransactionResponse : ResponseBase
    {
        private string _bridgeTransId;
        
        public StartBridgeTransactionResponse()
        {
        }

        public string BridgeTransId
        {
            get
            {
                return _bridgeTransId;
            }
            set
            {
                _bridgeTransId = value;
            }
        }

        /// <summary>
        /// Local purchase data is not touched here; the transaction id stays on this object, and
        /// complete(null) reports success.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
