/*
 * Holds master data in one eagerly created instance. SupportersMasterData has no setter, so every
 * caller fills and reads the same dictionary, keyed by supporter id, for the life of the process.
 */
using System.Collections.Generic;

namespace Rebirth1.Manager
{
    /// <summary>
    /// マスターデータの管理
    /// </summary>
    public class MasterDataManager
    {
        private static MasterDataManager _instance = new MasterDataManager();

        private Dictionary<long, SupporterDatabaseManager.SupporterData> _supportersMasterData = new Dictionary<long, SupporterDatabaseManager.SupporterData>();

        public static MasterDataManager Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// サポーターIdごとのサポーター情報
        /// </summary>
        public Dictionary<long, SupporterDatabaseManager.SupporterData> SupportersMasterData
        {
            get
            {
                return _supportersMasterData;
            }
        }

        /// <summary>
        /// 武器の強化値
        /// </summary>
        public class Weapon
        {
            private long _id;

            /// <summary>
            /// The id is fixed at construction. Attack power, interval and exp are set afterwards
            /// and are 0 until then.
            /// </summary>
            public Weapon(long id)
            {
                _id = id;
            }

            public long AttackPower { get; set; }

            public decimal Interval { get; set; }

            public long Exp { get; set; }
        }
    }
}
