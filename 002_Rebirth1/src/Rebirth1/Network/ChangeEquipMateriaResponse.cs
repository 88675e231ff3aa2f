/*
 * Handles the reply to a materia equip change. Result only stores a weapon, and success hands it
 * to updateWeapon, which replaces the weapon with the same Id or adds it.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// マテリア装備変更のレスポンス(マテリアを装備した武器)
    /// </summary>
    public class ChangeEquipMateriaResponse : ResponseBase
    {
        private Weapon _weapon;

        public ChangeEquipMateriaResponse()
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
            // This runs before complete, so whatever complete starts already sees the updated
            // weapon.
            ServerData.Instance.updateWeapon(_weapon);

            complete(null);
        }
    }
}
