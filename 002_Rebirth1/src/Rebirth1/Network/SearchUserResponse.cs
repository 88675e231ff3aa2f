using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド検索(きんきょ版)のレスポンス
    /// </summary>
    public class SearchUserResponse : ResponseBase
    {
        public SearchUserResponse()
        {
        }

        /// <summary>
        /// The users found, as requests that can be sent to them ("Result").
        /// </summary>
        public List<FriendRequest> Result { get; private set; }

        /// <summary>
        /// The user found: a search finds the one user of the ID asked.
        /// </summary>
        public gv.OtherUser user { get; private set; }

        /// <summary>
        /// The users found go to gv.Instance.OtherUserList, where the search screens read them, to
        /// Result and, the first, to user.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            gv.Instance.OtherUserList = new List<gv.OtherUser>();
            foreach (object user in (List<object>)response["OtherUserList"])
            {
                gv.Instance.OtherUserList.Add(new gv.OtherUser(user as Dictionary<string, object>));
            }
            Result = (List<FriendRequest>)convert(response["Result"], typeof(List<FriendRequest>));
            user = gv.Instance.OtherUserList[0];
            complete(null);
        }
    }
}
