using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド申請拒否(きんきょ版)のレスポンス
    /// </summary>
    public class RejectFriendResponse : ResponseBase
    {
		public string rejectFriendName;
        
        public RejectFriendResponse()
        {
        }
 
        /// <summary>
        /// No local friend data changes here; success only reports completion to the caller.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
			complete(null);	
        }
    }
}
