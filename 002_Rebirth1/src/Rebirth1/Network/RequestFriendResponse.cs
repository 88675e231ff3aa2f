using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// フレンド申請のレスポンス
    /// </summary>
    public class RequestFriendResponse : ResponseBase
    {
        public RequestFriendResponse()
        {
        }
        /// <summary>
        /// The player's friend lists after the request ("list"): the requests met and sent, and
        /// the friends.
        /// </summary>
        public FriendLists list;

        public class FriendLists
        {
            public Requests requests;
            public List<Friend> friends;
        }

        public class Requests
        {
            public List<FriendRequest> mets;
            public List<FriendRequest> sends;
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            list = (FriendLists)convert(response["list"], typeof(FriendLists));
            complete(null);
        }
    }
}
