/*
 * Adds a newly made bike to data on the device. success wraps the bike from Result in a
 * one-element list for ServerData.Instance.addUserBike, then completes with a null error. The
 * response dictionary is not parsed here, so Result must already hold the bike.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// バイク作成のレスポンス
    /// </summary>
    public class CreateBikeResponse : ResponseBase
    {
        private Bike _bike;

        public CreateBikeResponse()
        {
        }

        /// <summary>
        /// 作成したバイク
        /// </summary>
        public Bike Result
        {
            get
            {
                return _bike;
            }
            set
            {
                _bike = value;
            }
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            ServerData.Instance.addUserBike(new List<Bike> { _bike });

            complete(null);
        }
    }
}
