/*
 * Adapts plain success and failure delegates to the DefaultRequestListener hooks. Each Create
 * overload folds its delegates into one Action<object> and one Action<int>. success then reads
 * Result from the finished RequestHelperResponse, and error forwards the code.
 */
using System;

namespace Rebirth1.Network
{
    /// <summary>
    /// RequestHelperの呼び出し形(成功・失敗のデリゲート)で結果を受け取るリスナー
    /// 成功時はレスポンスの"Result"を成功デリゲートの引数の型に変換して渡す
    /// </summary>
    public class RequestHelperListener : DefaultRequestListener
    {
        private Action<object> onResult;
        private Action<int> onError;

        private RequestHelperListener(Action<object> onResult, Action<int> onError) : base()
        {
            this.onResult = onResult;
            this.onError = onError;
        }

        public static RequestHelperListener Create(Action success, Action<int, string, string> failed)
        {
            // The failure delegate always gets empty strings for message and errors; only the code
            // is real.
            return new RequestHelperListener(result => success(), errorCode => failed(errorCode, "", ""));
        }

        public static RequestHelperListener Create(Action success, Action failed)
        {
            // This overload drops the error code as well, so the caller learns only that the
            // request failed.
            return new RequestHelperListener(result => success(), errorCode => failed());
        }

        public static RequestHelperListener Create<T>(Action<T> success, Action<int, string, string> failed)
        {
            // Result goes through ResponseBase.convert with typeof(T) before the cast, so the cast
            // holds only if convert returns a T.
            return new RequestHelperListener(result => success((T)ResponseBase.convert(result, typeof(T))), errorCode => failed(errorCode, "", ""));
        }

        protected override void success()
        {
            onResult((Response as RequestHelperResponse).Result);
        }

        protected override void error(int errorCode)
        {
            onError(errorCode);
        }
    }
}
