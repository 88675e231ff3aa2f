/*
 * Records a favourite-weapon change on the device. The weapon stored through Result is written
 * with ServerData.Instance.updateWeapon when success runs, and then completion is reported with a
 * null error. The raw response dictionary is never read, so Result must be filled before success
 * is called.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// お気に入り武器変更のレスポンス
    /// </summary>
    public class ChangeFavoriteWeaponResponse : ResponseBase
    {
        private Weapon _weapon;

        public ChangeFavoriteWeaponResponse()
        {
        }

        /// <summary>
        /// 変更後の武器
        /// </summary>
        public Weapon Result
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

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            ServerData.Instance.updateWeapon(_weapon);

            complete(null);
        }
    }
}
