using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
    /// <summary>
    /// A mission row with its rewards, bosses and courses. Values live in the private fields; only
    /// the properties that have a getter read them back.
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
        private Rebirth1.GM.eMissionTheme theme;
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
        /// List fields stay null until their setters run; deserialize gives empty lists when the
        /// row has none, so readers must handle null as well as empty.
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
        public string Id { get { return id; } set { id = value; } }
        public GameEnum.MissionCategory Category { get { return category; } set { category = value; } }
        public string ChapterId { get { return chapterId; } set { chapterId = value; } }
        public Rebirth1.GM.eMissionTheme Theme { set { theme = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Description { get { return description; } set { description = value; } }
        public long Gasoline { get { return gasoline; } set { gasoline = value; } }
        public long ClearCount { get { return clearCount; } set { clearCount = value; } }
        public long PlayCount { set { playCount = value; } }
        /// <summary>リタイアまでにやり直した回数</summary>
        public long RestartCount { get { return restartCount; } set { restartCount = value; } }
        private long restartCount;
        public GameEnum.ClearRank ClearRank { get { return clearRank; } set { clearRank = value; } }
        public long MissionPoint { get { return missionPoint; } set { missionPoint = value; } }
        public long MissionThresholdPoint { get { return missionThresholdPoint; } set { missionThresholdPoint = value; } }
        public string AssetName { set { assetName = value; } }
        public long DemoOnStart { set { demoOnStart = value; } }
        public long DemoOnClear { set { demoOnClear = value; } }
        /// <summary>
        /// The setter stores the caller's list reference, not a copy, so later changes to that list
        /// show up in this mission.
        /// </summary>
        public List<Course> CourseGroup { set { courseGroup = value; } }
        public string EventMissionId { get { return eventMissionId; } set { eventMissionId = value; } }
        public CreatableEquipment CreatableFromFirstReward { get { return creatableFromFirstReward; } set { creatableFromFirstReward = value; } }
        public CreatableEquipment CreatableFromClearReward { set { creatableFromClearReward = value; } }
        public CreatableEquipment CreatableFromItemBonus { set { creatableFromItemBonus = value; } }
        public RecommendItem RecommendFromFirstReward { get { return recommendFromFirstReward; } set { recommendFromFirstReward = value; } }
        public RecommendItem RecommendFromClearReward { set { recommendFromClearReward = value; } }
        public long Gil { set { gil = value; } }
        public long Experience { set { experience = value; } }
        public long MateriaExperience { set { materiaExperience = value; } }
        public List<string> BossList { set { bossList = value; } }
        public List<LotteryReward> LotteryRewards { get { return lotteryRewards; } set { lotteryRewards = value; } }
        public List<string> ClearRewards { set { clearRewards = value; } }
        /// <summary>
        /// One course entry. Index and Unit are plain longs with no range checks here.
        /// </summary>
        public class Course
        {
            private long index;
            private long unit;
            public Course(Dictionary<string, object> data) {
                Hashtable param = new Hashtable(data);
                Index = Convert.ToInt64(param["index"]);
                Unit = Convert.ToInt64(param["unit"]);
            }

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
            public CreatableEquipment(Dictionary<string, object> data) {
                Hashtable param = new Hashtable(data);
                MaterialName = Convert.ToInt64(param["materialName"]);
                Name = Convert.ToInt64(param["name"]);
                Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
                AssetName = Convert.ToString(param["assetName"]);
            }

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
            public RecommendItem(Dictionary<string, object> data) {
                Hashtable param = new Hashtable(data);
                Name = Convert.ToInt64(param["name"]);
                ItemType = (GameEnum.Item)Convert.ToInt32(param["itemType"]);
                Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
                AssetName = Convert.ToString(param["assetName"]);
                Count = Convert.ToInt64(param["count"]);
            }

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
            public LotteryReward(Dictionary<string, object> data) {
                Hashtable param = new Hashtable(data);
                Id = Convert.ToString(param["id"]);
                Weight = Convert.ToInt64(param["weight"]);
            }

            public string Id { set { id = value; } }
            public long Weight { get { return weight; } set { weight = value; } }
        }

        protected override void setSchema(List<UnityLibs.Schema> param) {
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "category"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "chapterId"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "theme"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "description"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "gasoline"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "clearCount"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "playCount"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "clearRank"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "missionPoint"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "missionThresholdPoint"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "demoOnStart"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "demoOnClear"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "eventMissionId"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "gil"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "experience"));
            param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaExperience"));
        }

        public override void deserialize(Hashtable param) {
            Id = Convert.ToString(param["id"]);
            Category = (GameEnum.MissionCategory)Convert.ToInt32(param["category"]);
            ChapterId = Convert.ToString(param["chapterId"]);
            Theme = (Rebirth1.GM.eMissionTheme)Convert.ToInt32(param["theme"]);
            Name = Convert.ToString(param["name"]);
            Description = Convert.ToString(param["description"]);
            Gasoline = Convert.ToInt64(param["gasoline"]);
            ClearCount = Convert.ToInt64(param["clearCount"]);
            PlayCount = Convert.ToInt64(param["playCount"]);
            ClearRank = (GameEnum.ClearRank)Convert.ToInt32(param["clearRank"]);
            MissionPoint = Convert.ToInt64(param["missionPoint"]);
            MissionThresholdPoint = Convert.ToInt64(param["missionThresholdPoint"]);
            AssetName = Convert.ToString(param["assetName"]);
            DemoOnStart = Convert.ToInt64(param["demoOnStart"]);
            DemoOnClear = Convert.ToInt64(param["demoOnClear"]);
            CourseGroup = toList(param["courseGroup"], o => new Course((Dictionary<string, object>)o));
            EventMissionId = Convert.ToString(param["eventMissionId"]);
            CreatableFromFirstReward = param["creatableFromFirstReward"] == null ? null : new CreatableEquipment((Dictionary<string, object>)param["creatableFromFirstReward"]);
            CreatableFromClearReward = param["creatableFromClearReward"] == null ? null : new CreatableEquipment((Dictionary<string, object>)param["creatableFromClearReward"]);
            CreatableFromItemBonus = param["creatableFromItemBonus"] == null ? null : new CreatableEquipment((Dictionary<string, object>)param["creatableFromItemBonus"]);
            RecommendFromFirstReward = param["recommendFromFirstReward"] == null ? null : new RecommendItem((Dictionary<string, object>)param["recommendFromFirstReward"]);
            RecommendFromClearReward = param["recommendFromClearReward"] == null ? null : new RecommendItem((Dictionary<string, object>)param["recommendFromClearReward"]);
            Gil = Convert.ToInt64(param["gil"]);
            Experience = Convert.ToInt64(param["experience"]);
            MateriaExperience = Convert.ToInt64(param["materiaExperience"]);
            BossList = toList(param["bossList"], o => Convert.ToString(o));
            LotteryRewards = toList(param["lotteryRewards"], o => new LotteryReward((Dictionary<string, object>)o));
            ClearRewards = toList(param["clearRewards"], o => Convert.ToString(o));
        }

        public override List<UnityLibs.Column> serialize() {
            return new List<UnityLibs.Column> {
                new UnityLibs.Column("id", id),
                new UnityLibs.Column("category", (long)category),
                new UnityLibs.Column("chapterId", chapterId),
                new UnityLibs.Column("theme", (long)theme),
                new UnityLibs.Column("name", name),
                new UnityLibs.Column("description", description),
                new UnityLibs.Column("gasoline", gasoline),
                new UnityLibs.Column("clearCount", clearCount),
                new UnityLibs.Column("playCount", playCount),
                new UnityLibs.Column("clearRank", (long)clearRank),
                new UnityLibs.Column("missionPoint", missionPoint),
                new UnityLibs.Column("missionThresholdPoint", missionThresholdPoint),
                new UnityLibs.Column("assetName", assetName),
                new UnityLibs.Column("demoOnStart", demoOnStart),
                new UnityLibs.Column("demoOnClear", demoOnClear),
                new UnityLibs.Column("eventMissionId", eventMissionId),
                new UnityLibs.Column("gil", gil),
                new UnityLibs.Column("experience", experience),
                new UnityLibs.Column("materiaExperience", materiaExperience)
            };
        }

        public override string TableName { get { return "Mission"; } }
    }
}
