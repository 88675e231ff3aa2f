using System;
using System.Collections;
using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model {
    /// <summary>
    /// One place where a material item can be obtained: a mission within a chapter, with its
    /// gasoline value and up to two enemies.
    /// </summary>
    public class WayOfTakeMaterial : ModelBase {
        private string _id;
        private string _itemId;
        private GameEnum.MissionCategory _missionCategory;
        private string _chapterId;
        private string _chapterName;
        private string _missionId;
        private string _missionName;
        private long _gasoline;
        /// <summary>
        /// Two fixed enemy slots, each a type, an id and an asset bundle name. A third enemy would
        /// need a new set of fields and properties.
        /// </summary>
        private GameEnum.EnemyType _enemyType1;
        private string _enemyId1;
        private string _enemyAssetBundleName1;
        private GameEnum.EnemyType _enemyType2;
        private string _enemyId2;
        private string _enemyAssetBundleName2;

        public WayOfTakeMaterial() {
        }

        public string Id { set { _id = value; } }
        public string ItemId { set { _itemId = value; } }
        public GameEnum.MissionCategory MissionCategory { set { _missionCategory = value; } }
        public string ChapterId { set { _chapterId = value; } }
        public string ChapterName { set { _chapterName = value; } get { return _chapterName; } }
        public string MissionId { set { _missionId = value; } }
        public string MissionName { set { _missionName = value; } get { return _missionName; } }
        public long Gasoline { set { _gasoline = value; } get { return _gasoline; } }
        public GameEnum.EnemyType EnemyType1 { set { _enemyType1 = value; } }
        public string EnemyId1 { set { _enemyId1 = value; } }
        public string EnemyAssetBundleName1 { set { _enemyAssetBundleName1 = value; } }
        public GameEnum.EnemyType EnemyType2 { set { _enemyType2 = value; } }
        public string EnemyId2 { set { _enemyId2 = value; } }
        public string EnemyAssetBundleName2 { set { _enemyAssetBundleName2 = value; } }

        protected override void setSchema(List<Schema> param) {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "itemId"));
            param.Add(new Schema(Schema.Type_Int, "missionCategory"));
            param.Add(new Schema(Schema.Type_String, "chapterId"));
            param.Add(new Schema(Schema.Type_String, "chapterName"));
            param.Add(new Schema(Schema.Type_String, "missionId"));
            param.Add(new Schema(Schema.Type_String, "missionName"));
            param.Add(new Schema(Schema.Type_Int, "gasoline"));
            param.Add(new Schema(Schema.Type_Int, "enemyType1"));
            param.Add(new Schema(Schema.Type_String, "enemyId1"));
            param.Add(new Schema(Schema.Type_String, "enemyAssetBundleName1"));
            param.Add(new Schema(Schema.Type_Int, "enemyType2"));
            param.Add(new Schema(Schema.Type_String, "enemyId2"));
            param.Add(new Schema(Schema.Type_String, "enemyAssetBundleName2"));
        }

        public override void deserialize(System.Collections.Hashtable param) {
            Id = Convert.ToString(param["id"]);
            ItemId = Convert.ToString(param["itemId"]);
            MissionCategory = (GameEnum.MissionCategory)Convert.ToInt32(param["missionCategory"]);
            ChapterId = Convert.ToString(param["chapterId"]);
            ChapterName = Convert.ToString(param["chapterName"]);
            MissionId = Convert.ToString(param["missionId"]);
            MissionName = Convert.ToString(param["missionName"]);
            Gasoline = Convert.ToInt64(param["gasoline"]);
            EnemyType1 = (GameEnum.EnemyType)Convert.ToInt32(param["enemyType1"]);
            EnemyId1 = Convert.ToString(param["enemyId1"]);
            EnemyAssetBundleName1 = Convert.ToString(param["enemyAssetBundleName1"]);
            EnemyType2 = (GameEnum.EnemyType)Convert.ToInt32(param["enemyType2"]);
            EnemyId2 = Convert.ToString(param["enemyId2"]);
            EnemyAssetBundleName2 = Convert.ToString(param["enemyAssetBundleName2"]);
        }

        public override List<Column> serialize() {
            return new List<Column> {
                new Column("id", _id),
                new Column("itemId", _itemId),
                new Column("missionCategory", (long)_missionCategory),
                new Column("chapterId", _chapterId),
                new Column("chapterName", _chapterName),
                new Column("missionId", _missionId),
                new Column("missionName", _missionName),
                new Column("gasoline", _gasoline),
                new Column("enemyType1", (long)_enemyType1),
                new Column("enemyId1", _enemyId1),
                new Column("enemyAssetBundleName1", _enemyAssetBundleName1),
                new Column("enemyType2", (long)_enemyType2),
                new Column("enemyId2", _enemyId2),
                new Column("enemyAssetBundleName2", _enemyAssetBundleName2)
            };
        }

        public override string TableName { get { return "WayOfTakeMaterial"; } }
    }
}
