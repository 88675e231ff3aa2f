using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// RequestHelperListenerのレスポンス(結果は"Result"のまま持ち、変換はリスナーが行う)
    /// </summary>
    public class RequestHelperResponse : ResponseBase
    {
        public RequestHelperResponse()
        {
        }

        public object Result { set; get; }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
