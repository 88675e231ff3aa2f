/*
 * Provides the supporter row type for the local database and the SQL that updates a row's exp, hit
 * point and recovery time by id.
 */
namespace Rebirth1.Manager
{
    /// <summary>
    /// ローカルデータベースのサポーター情報
    /// </summary>
    public class SupporterDatabaseManager
    {
        /// <summary>
        /// サポーターの経験値・HP・回復時間の更新SQL。
        /// 値は SupporterData の各値を @id, @exp, @currentHitPoint, @recoveryTime に渡して実行する
        /// </summary>
        public static string GetUpdateExpAndHitPointAndRecoveryTimeSupporterQuery(SupporterData data)
        {
            // The returned text never varies with data, and no value is placed into the string.
            // Callers must build the parameters from data themselves.
            return "UPDATE Supporter SET exp = @exp, currentHitPoint = @currentHitPoint, recoveryTime = @recoveryTime WHERE id = @id";
        }

        /// <summary>
        /// サポーター情報
        /// </summary>
        public class SupporterData
        {
            private long _supporterId;

            public SupporterData(long supporterId)
            {
                // The id can only be set here; the other values are settable and start at 0.
                _supporterId = supporterId;
            }

            public long SupporterId
            {
                get
                {
                    return _supporterId;
                }
            }

            public long CurrentHitPoint { get; set; }

            public long RecoveryTime { get; set; }

            public long Exp { get; set; }
        }
    }
}
