/*
 * Reads the saved self-introduction out of the raw response. success builds a fresh User from
 * response["Result"]["Introduction"] and then signals completion with no error. Unlike the sibling
 * change responses, nothing is written to ServerData, so the text is kept only in the public user
 * field.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 自己紹介変更のレスポンス
    /// </summary>
    public class ChangeSelfIntroductionResponse : ResponseBase
    {
        public ChangeSelfIntroductionResponse()
        {
        }

        /// <summary>
        /// The user as the server has it after the change ("Result").
        /// </summary>
        public User user;

        public class User
        {
            public string selfIntroduction;
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            user = new User();
            user.selfIntroduction = (string)((Dictionary<string, object>)response["Result"])["Introduction"];
            complete(null);
        }
    }
}
