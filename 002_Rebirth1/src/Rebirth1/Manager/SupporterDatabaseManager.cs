using System.Globalization;

namespace Rebirth1.Manager
{
    /// <summary>
    /// ローカルデータベースのサポーター情報
    /// </summary>
    public class SupporterDatabaseManager
    {
        /// <summary>
        /// サポーターの経験値・HP・回復時間の更新SQL
        /// (値は long のみで、数値として書き込む)
        /// </summary>
        public static string GetUpdateExpAndHitPointAndRecoveryTimeSupporterQuery(SupporterData data)
        {
            return string.Format(CultureInfo.InvariantCulture,
                "UPDATE Supporter SET exp = {0}, currentHitPoint = {1}, recoveryTime = {2} WHERE id = '{3}'",
                data.Exp, data.CurrentHitPoint, data.RecoveryTime, data.SupporterId);
        }

        /// <summary>
        /// サポーター情報
        /// </summary>
        public class SupporterData
        {
            private long _supporterId;

            public SupporterData(long supporterId)
            {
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
