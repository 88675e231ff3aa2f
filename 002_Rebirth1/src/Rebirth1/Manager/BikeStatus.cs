/*
 * Describes the equipped bike. Equip keeps the server dictionary it is given, while the materia
 * and skill lists are separate settable properties.
 */
using System.Collections.Generic;

using Rebirth1.Model;

namespace Rebirth1.Manager
{
    /// <summary>
    /// バイクの状況
    /// </summary>
    public class BikeStatus
    {
        /// <summary>
        /// 装備中のバイク
        /// </summary>
        public class Equip
        {
            /// <summary>
            /// サーバーから受け取った装備中のバイクの情報
            /// </summary>
            private Dictionary<string, object> _data;

            public Equip(Dictionary<string, object> data)
            {
                _data = data;
            }

            /// <summary>
            /// Both lists stay null until assigned, because the constructor does not fill them.
            /// </summary>
            public List<Enemy> BikeMaterias { get; set; }

            public List<Boss> BikeSkills { get; set; }
        }
    }
}
