/*
 * Defines BikeLevel, a local database row holder with an ID, current hit point and exp, all
 * settable longs.
 */
namespace Rebirth1.Manager
{
    /// <summary>
    /// ローカルデータベースの行データ
    /// </summary>
    public class SqliteDatabase
    {
        /// <summary>
        /// バイクのレベル情報
        /// </summary>
        public class BikeLevel
        {
            public long ID { get; set; }

            public long CurrentHitPoint { get; set; }

            public long Exp { get; set; }
        }
    }
}
