using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 武器強化のレスポンス
    /// </summary>
    public class StrengthenWeaponResponse : ResponseBase
    {
        private Weapon _strengthenedWeapon;

        /// <summary>
        /// The strengthening used no material.
        /// </summary>
        public bool cutMaterialFlag;

        public StrengthenWeaponResponse()
        {
        }
        
        /// <summary>
        /// Set through Result; success writes it to local data with updateWeapon.
        /// </summary>
        public Weapon Result
        {
            get
            {
                return _strengthenedWeapon;
            }
            set
            {
                _strengthenedWeapon = value;
            }
        }
        
        /// <summary>
        /// Weaponデータ作成
        /// </summary>
        /// <param name="weaponData">武器情報Dictionary</param>
        private void createWeaponData(Dictionary<string, object> weaponData)
        {
            // All four values must arrive as boxed longs; a missing key or an int value makes the
            // cast throw.
            long weaponId = (long)weaponData[JsonKey.ID];
            long power = (long)weaponData[JsonKey.ATTACK_POWER];
            long speed = (long)weaponData[JsonKey.ATTACK_INTERVAL];
            long expValue = (long)weaponData[JsonKey.EXP];
            
            MasterDataManager.Weapon oData = new MasterDataManager.Weapon(weaponId);
            oData.AttackPower = power;
            // Interval is a decimal, and a long converts to it exactly, e.g. 150 becomes 150m.
            oData.Interval = (decimal)speed;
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
            // The weapon is updated first, then the fever list from the top-level FEVER_INFO, and
            // complete(null) comes last.
            ServerData.Instance.updateWeapon(this._strengthenedWeapon);
            
            //FEVERLISTを作成
            Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
            createFeverInfoData(feverInfo);

            complete(null);
        }
    }
}
