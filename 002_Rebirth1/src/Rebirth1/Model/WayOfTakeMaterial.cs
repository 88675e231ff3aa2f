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

        public string Id { set { } }
        public string ItemId { set { } }
        public GameEnum.MissionCategory MissionCategory { set { } }
        public string ChapterId { set { } }
        public string ChapterName { set { } }
        public string MissionId { set { } }
        public string MissionName { set { } }
        public long Gasoline { set { } }
        public GameEnum.EnemyType EnemyType1 { set { } }
        public string EnemyId1 { set { } }
        public string EnemyAssetBundleName1 { set { } }
        public GameEnum.EnemyType EnemyType2 { set { } }
        public string EnemyId2 { set { } }
        public string EnemyAssetBundleName2 { set { } }

        protected override void setSchema(List<Schema> param) {
        }

        public override void deserialize(System.Collections.Hashtable param) {
        }
    }
}
