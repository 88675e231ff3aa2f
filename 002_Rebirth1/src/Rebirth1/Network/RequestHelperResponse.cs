/*
 * Keeps the raw reply of the last successful request so a listener can read it again as another
 * response type. success stores the dictionary and then calls complete with null; Received<T>
 * converts the stored dictionary into T.
 */
using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// RequestHelperListenerのレスポンス(結果は"Result"のまま持ち、変換はリスナーが行う。応答全体は画面へ渡すレスポンスに使う)
    /// </summary>
    public class RequestHelperResponse : ResponseBase
    {
        public RequestHelperResponse()
        {
        }

        public object Result { set; get; }

        private Dictionary<string, object> reply;

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            reply = response;
            complete(null);
        }

        /// <summary>
        /// 今受け取った応答を、XxxListenerで受けた時のレスポンス(XxxResponse)にして返す
        /// </summary>
        public static T Received<T>() where T : ResponseBase
        {
            // Instance must currently be a RequestHelperResponse, or the cast throws. reply stays
            // unset until success has run.
            return (T)convert(((RequestHelperResponse)Instance).reply, typeof(T));
        }
    }
}
