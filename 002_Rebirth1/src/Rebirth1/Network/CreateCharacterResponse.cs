using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// キャラクター作成のレスポンス
    /// </summary>
    public class CreateCharacterResponse : ResponseBase
    {
        public CreateCharacterResponse()
        {
        }

        /// <summary>
        /// The user data is read after login, so no local data changes here.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
