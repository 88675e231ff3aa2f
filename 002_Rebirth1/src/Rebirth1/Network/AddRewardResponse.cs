using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 報酬追加のレスポンス
    /// </summary>
    public class AddRewardResponse : ResponseBase
    {
        /// <summary>
        /// 獲得した報酬と獲得したアイテムボーナス(結果画面がそのまま使う)
        /// </summary>
        public System.Collections.ArrayList reward;
        public System.Collections.ArrayList itemBonus1;

        public AddRewardResponse()
        {
        }

        /// <summary>
        /// The rewards are kept on this object for the result screen.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            complete(null);
        }
    }
}
