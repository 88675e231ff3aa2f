using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 武器のオーバーリミット終了のレスポンス
    /// </summary>
    public class OverLimitWeaponResponse : ResponseBase
    {
        /// <summary>
        /// Assigned through OverLimitWeapon before success runs; success hands it to updateWeapon
        /// as it stands.
        /// </summary>
        private Weapon _weapon;
        public OverLimitWeaponResponse()
        {
        }

        public Weapon OverLimitWeapon
        {
            get
            {
                return _weapon;
            }
            set
            {
                _weapon = value;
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
            // The weapon is written to local data before the fever list is rebuilt, and completion
            // is reported only after both.
            ServerData.Instance.updateWeapon(this._weapon);

            //FEVERLISTを作成
            Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
            // Fever data comes from the top-level FEVER_INFO key of the response.
            createFeverInfoData(feverInfo);
            
            complete(null);
        }
    }
}
