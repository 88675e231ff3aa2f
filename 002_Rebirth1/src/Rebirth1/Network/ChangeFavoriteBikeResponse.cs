/*
 * Handles the reply to a favorite bike change. Result only stores a bike, and success writes it
 * into ServerData through updateBike before calling complete with null.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// お気に入りバイク変更のレスポンス
    /// </summary>
    public class ChangeFavoriteBikeResponse : ResponseBase
    {
        private Bike _bike;

        public ChangeFavoriteBikeResponse()
        {
        }

        /// <summary>
        /// 変更後のバイク
        /// </summary>
        public Bike Result
        {
            set
            {
                _bike = value;
            }
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // Updating first means whatever complete starts already sees the changed bike.
            ServerData.Instance.updateBike(_bike);

            complete(null);
        }
    }
}
