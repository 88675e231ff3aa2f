using System.Collections.Generic;

namespace Rebirth1.Model
{
    /// <summary>
    /// A mission row with its rewards, bosses and courses. Every property is write-only, so values
    /// live only in the private fields and cannot be read back through the properties.
    /// </summary>
    public class Mission : ModelBase, IAssetBundleIcon
    {
        /// <summary>
        /// Kept as a string so it can be compared directly with the string eventMissionId field.
        /// </summary>
        public const string Not_Event_Mission_Id = "0";
        private string id;
        private GameEnum.MissionCategory category;
        private string chapterId;
        private GameEnum.MissionTheme theme;
        private string name;
        private string description;
        private long gasoline;
        private long clearCount;
        private long playCount;
        private GameEnum.ClearRank clearRank;
        private long missionPoint;
        private long missionThresholdPoint;
        private string assetName;
        private long demoOnStart;
        private long demoOnClear;
        /// <summary>
        /// List fields stay null until their setters run. Nothing in this class creates empty
        /// lists, so readers must handle null as well as empty.
        /// </summary>
        private List<Course> courseGroup;
        private string eventMissionId;
        private CreatableEquipment creatableFromFirstReward;
        private CreatableEquipment creatableFromClearReward;
        private CreatableEquipment creatableFromItemBonus;
        private RecommendItem recommendFromFirstReward;
        private RecommendItem recommendFromClearReward;
        private long gil;
        private long experience;
        private long materiaExperience;
        private List<string> bossList;
        private List<LotteryReward> lotteryRewards;
        private List<string> clearRewards;
        public Mission() {}
        public string Id { set { id = value; } }
        public GameEnum.MissionCategory Category { set { category = value; } }
        public string ChapterId { set { chapterId = value; } }
        public GameEnum.MissionTheme Theme { set { theme = value; } }
        public string Name { set { name = value; } }
        public string Description { set { description = value; } }
        public long Gasoline { set { gasoline = value; } }
        public long ClearCount { set { clearCount = value; } }
        public long PlayCount { set { playCount = value; } }
        public GameEnum.ClearRank ClearRank { set { clearRank = value; } }
        public long MissionPoint { set { missionPoint = value; } }
        public long MissionThresholdPoint { set { missionThresholdPoint = value; } }
        public string AssetName { set { assetName = value; } }
        public long DemoOnStart { set { demoOnStart = value; } }
        public long DemoOnClear { set { demoOnClear = value; } }
        /// <summary>
        /// The setter stores the caller's list reference, not a copy, so later changes to that list
        /// show up in this mission.
        /// </summary>
        public List<Course> CourseGroup { set { courseGroup = value; } }
        public string EventMissionId { set { eventMissionId = value; } }
        public CreatableEquipment CreatableFromFirstReward { set { creatableFromFirstReward = value; } }
        public CreatableEquipment CreatableFromClearReward { set { creatableFromClearReward = value; } }
        public CreatableEquipment CreatableFromItemBonus { set { creatableFromItemBonus = value; } }
        public RecommendItem RecommendFromFirstReward { set { recommendFromFirstReward = value; } }
        public RecommendItem RecommendFromClearReward { set { recommendFromClearReward = value; } }
        public long Gil { set { gil = value; } }
        public long Experience { set { experience = value; } }
        public long MateriaExperience { set { materiaExperience = value; } }
        public List<string> BossList { set { bossList = value; } }
        public List<LotteryReward> LotteryRewards { set { lotteryRewards = value; } }
        public List<string> ClearRewards { set { clearRewards = value; } }
        /// <summary>
        /// One course entry. Index and Unit are plain longs with no range checks here.
        /// </summary>
        public class Course
        {
            private long index;
            private long unit;
            public long Index { set { index = value; } }
            public long Unit { set { unit = value; } }
        }

        /// <summary>
        /// Equipment creatable from a reward. MaterialName and Name hold numbers, not display text.
        /// </summary>
        public class CreatableEquipment : IAssetBundleIcon
        {
            private long materialName;
            private long name;
            private GameEnum.Rarity rarity;
            private string assetName;
            public CreatableEquipment() {}
            public long MaterialName { set { materialName = value; } }
            public long Name { set { name = value; } }
            public GameEnum.Rarity Rarity { set { rarity = value; } }
            public string AssetName { set { assetName = value; } }
        }

        /// <summary>
        /// Count is stored as given; zero or negative values are not rejected here.
        /// </summary>
        public class RecommendItem : IAssetBundleIcon
        {
            private long name;
            private GameEnum.Item itemType;
            private GameEnum.Rarity rarity;
            private string assetName;
            private long count;
            public RecommendItem() {}
            public long Name { set { name = value; } }
            public GameEnum.Item ItemType { set { itemType = value; } }
            public GameEnum.Rarity Rarity { set { rarity = value; } }
            public string AssetName { set { assetName = value; } }
            public long Count { set { count = value; } }
        }

        /// <summary>
        /// One weighted lottery entry. Weight is a long with no check against zero or negative
        /// values.
        /// </summary>
        public class LotteryReward
        {
            private string id;
            private long weight;
            public string Id { set { id = value; } }
            public long Weight { set { weight = value; } }
        }
    }
}
