/*
 * Static state for the running mission, shared by every caller and cleared nowhere in this class.
 * It holds the condition models, a flag list that must stay index-aligned with them, and the
 * mission's name and status.
 */
using System.Collections.Generic;

namespace Rebirth1.Manager
{
    /// <summary>
    /// 進行中のミッションの達成条件の状況
    /// </summary>
    public class MissionProgressStatus
    {
        /// <summary>
        /// 達成条件の種類 (サーバーの missionType)
        /// </summary>
        public enum MissionConditionType
        {
            /// <summary>
            /// Clear is the enum's only member, with value 0.
            /// </summary>
            Clear,
        }

        /// <summary>
        /// 達成条件ひとつ分
        /// </summary>
        public class MissionProgressModel
        {
            public long missionType;
            public string missionTargetId;
            public long needValue;
        }

        public static List<MissionProgressModel> missionProgressModels = new List<MissionProgressModel>();

        /// <summary>
        /// missionProgressModels と同じ並びの表示切替フラグ
        /// </summary>
        public static List<bool> elapseList = new List<bool>();

        public static string sMissionName;

        public static int sMissionStatus;
    }
}
