/*
 * Holds the result of making a weapon. Result and IsGreatSuccess are write-only setters, and their
 * values are read back through getWeapon and getSuccess. success adds only the weapon to
 * ServerData.Instance, wrapped as a one-element list, and then completes with a null error. The
 * great-success flag stays on this object and goes nowhere else.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 武器作成のレスポンス
    /// </summary>
    public class CreateWeaponResponse : ResponseBase
    {
        private Weapon _weapon;
        private bool _isGreatSuccess;

        public CreateWeaponResponse()
        {
        }

        /// <summary>
        /// 作成した武器
        /// </summary>
        public Weapon Result
        {
            set
            {
                _weapon = value;
            }
        }

        /// <summary>
        /// 大成功したか
        /// </summary>
        public bool IsGreatSuccess
        {
            set
            {
                _isGreatSuccess = value;
            }
        }

        public Weapon getWeapon()
        {
            return _weapon;
        }

        public bool getSuccess()
        {
            return _isGreatSuccess;
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            ServerData.Instance.addUserWeapon(new List<Weapon> { _weapon });

            complete(null);
        }
    }
}
