/*
 * Holds the running mission's start data in one static MissionData shared by all callers.
 * completeMission stores the clear flag and then swaps in an empty MissionData.
 */
using System.Collections.Generic;

using Rebirth1.Network;

namespace Rebirth1.Manager
{
    /// <summary>
    /// 進行中のミッションの情報
    /// </summary>
    public class MissionStatus
    {
        /// <summary>
        /// ミッション開始時にサーバーから受け取った情報
        /// </summary>
        public class MissionData
        {
            public long MissionId;
            public List<StartMissionResponse.Stage> Stages;
            public List<Dictionary<string, object>> Costumes;
            public WeaponStatus.Equip Weapon;
            public BikeStatus.Equip Bike;
        }

        public static MissionData missionData = new MissionData();

        /// <summary>
        /// 最後に終えたミッションをクリアしたか
        /// </summary>
        private static bool isClear;

        /// <summary>
        /// ミッション終了。結果を記録し、進行中のミッション情報を破棄する
        /// </summary>
        public static void completeMission(bool clear)
        {
            isClear = clear;
            // Code still holding the old MissionData keeps its values. The new one starts with
            // MissionId 0 and null stages, costumes, weapon and bike.
            missionData = new MissionData();
        }
    }
}
