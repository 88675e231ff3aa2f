using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// バイクのオーバーリミット終了のレスポンス
    /// </summary>
    public class OverLimitBikeResponse : ResponseBase
    {
        /// <summary>
        /// Assigned through OverLimitBike before success runs; success passes it to ServerData
        /// unchanged.
        /// </summary>
        private Bike _bike;
        public OverLimitBikeResponse()
        {
        }

        /// <summary>
        /// 大成功なら1以上
        /// </summary>
        public int great_success { get; set; }

        public Bike OverLimitBike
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
            // The local bike is updated first, then the fever list, and complete(null) comes last
            // so the caller sees both updates.
            ServerData.Instance.updateBike(this._bike);
            
            //FEVERLISTを作成
            Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
            // FEVER_INFO is read from the top level of the response, not from a nested result
            // object.
            createFeverInfoData(feverInfo);

            complete(null);
        }
    }
}
