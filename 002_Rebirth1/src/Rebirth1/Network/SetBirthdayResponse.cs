using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// 誕生日登録のレスポンス
    /// </summary>
    public class SetBirthdayResponse : ResponseBase
    {
        public SetBirthdayResponse()
        {
        }

        /// <summary>
        /// The birthday is not stored locally here; success only reports completion.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
