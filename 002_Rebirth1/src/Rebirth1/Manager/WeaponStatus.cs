/*
 * Describes the equipped weapon. Equip keeps the server dictionary and reads AttackPower from it
 * on every access, while the materia and skill lists are set separately.
 */
using System.Collections.Generic;

using Rebirth1.Model;
using Rebirth1.Network;

namespace Rebirth1.Manager
{
    /// <summary>
    /// 武器の状況
    /// </summary>
    public class WeaponStatus
    {
        /// <summary>
        /// 装備中の武器
        /// </summary>
        public class Equip
        {
            /// <summary>
            /// サーバーから受け取った装備中の武器の情報
            /// </summary>
            private Dictionary<string, object> _data;

            public Equip(Dictionary<string, object> data)
            {
                _data = data;
            }

            /// <summary>
            /// Convert.ToInt64 turns 120 or "120" into 120 and null into 0. A missing key throws
            /// KeyNotFoundException.
            /// </summary>
            public long AttackPower { get { return System.Convert.ToInt64(_data["AttackPower"]); } }

            public List<Gimmick> WeaponMaterias { get; set; }

            public List<StartMissionResponse.WeaponSkill> WeaponSkills { get; set; }
        }
    }
}
