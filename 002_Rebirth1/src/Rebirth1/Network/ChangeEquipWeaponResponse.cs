/*
 * Handles the reply to changing the equipped weapon. Result only stores a weapon, and success
 * writes it into ServerData through updateWeapon before calling complete with null.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 装備武器変更のレスポンス
    /// </summary>
    public class ChangeEquipWeaponResponse : ResponseBase
    {
        private Weapon _weapon;

        public ChangeEquipWeaponResponse()
        {
        }

        /// <summary>
        /// 変更後の武器
        /// </summary>
        public Weapon Result
        {
            set
            {
                _weapon = value;
            }
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // Updating first means whatever complete starts already sees the new weapon.
            ServerData.Instance.updateWeapon(_weapon);

            complete(null);
        }
    }
}
