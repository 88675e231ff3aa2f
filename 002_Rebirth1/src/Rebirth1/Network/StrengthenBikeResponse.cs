using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// バイク強化のレスポンス
    /// </summary>
    public class StrengthenBikeResponse : ResponseBase
    {
        private Bike _strengthenedBike;
        
        public StrengthenBikeResponse()
        {
        }

        /// <summary>
        /// 大成功なら1以上
        /// </summary>
        public int great_success { get; set; }

        /// <summary>
        /// 演出の型: 成功は1, 大成功は2
        /// </summary>
        public int strengthenPattern { get; set; }
        
        public Bike StrengthenedBike
        {
            // Private setter, so the bike can only be assigned from inside this class; success
            // passes the field as it stands to updateBike.
            private set
            {
                _strengthenedBike = value;
            }
            get
            {
                return _strengthenedBike;
            }
        }
        
        /// <summary>
        /// Bikeデータ作成
        /// </summary>
        /// <param name="bikeData">バイク情報Dictionary</param>
        private void createBikeData(Dictionary<string, object> bikeData)
        {
            // Each value must arrive as a boxed long; the casts throw on a missing key or on
            // another numeric type such as int.
            long bikeId = (long)bikeData[JsonKey.ID];
            long hpValue = (long)bikeData[JsonKey.CURRENT_HIT_POINT];
            long expValue = (long)bikeData[JsonKey.EXP];

            SqliteDatabase.BikeLevel oData = new SqliteDatabase.BikeLevel();
            oData.ID = bikeId;
            oData.CurrentHitPoint = hpValue;
            oData.Exp = expValue;
        }
        
        /// <summary>
        /// FEVEREVENT情報作成
        /// </summary>
        /// <param name="feverInfo">FEVEREVENT情報</param>
        private void createFeverInfoData(Dictionary<string, object> feverInfo)
        {
            FeverCampaign feverCampaign = new FeverCampaign(feverInfo);
            FeverManager.Instance.createServerRecvData(feverCampaign);
        }
        
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // The bike is updated first, then the fever list from the top-level FEVER_INFO, and
            // complete(null) comes last so the caller sees both updates.
            ServerData.Instance.updateBike(this._strengthenedBike);

            //FEVERLISTを作成
            Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
            createFeverInfoData(feverInfo);

            complete(null);
        }
    }
}
