using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// Responseの基底クラス
    /// </summary>
    public abstract class ResponseBase
    {
        /// <summary>
        /// レスポンス正常時処理
        /// </summary>
        /// <param name="complete">コールバック</param>
        /// <param name="field">レスポンスデータ分割用オブジェクト</param>
        /// <param name="response">レスポンス型へのパース済みデータ</param>
        public abstract void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response);
        
        /// <summary>
        /// Protected, so only subclasses are created; each decides in success what to update before
        /// calling complete.
        /// </summary>
        protected ResponseBase()
        {
        }
        
        /// <summary>
        /// レスポンス異常時処理
        /// </summary>
        /// <param name="complete">コールバック</param>
        /// <param name="errorCode">エラーコード</param>
        public virtual void error(HttpRequestCompleteCallback complete, int errorCode)
        {
            // Errors reach the callback as the code's decimal text, e.g. 1001 as "1001", while
            // every success passes null, so null means success.
            complete(errorCode.ToString());
        }
    }
}
