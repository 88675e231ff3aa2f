using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model {
    /// <summary>
    /// Bike record that can be shown as an asset-bundle icon and exposes a bike skill through
    /// IBikeSkill.
    /// </summary>
    public class UnlockBike : ModelBase, IAssetBundleIcon, IBikeSkill {
        /// <summary>
        /// Build-material entry for a bike. It is a separate type from UnlockWeapon.CreateMaterial,
        /// though both hold the same four values.
        /// </summary>
        public class CreateMaterial : IAssetBundleIcon {
            private string _materialId;
            private string _assetName;
            private GameEnum.Rarity _rarity;
            private long _count;

            public string MaterialId { set { } }
            public string AssetName { set { } }
            public GameEnum.Rarity Rarity { set { } }
            public long Count { set { } }
        }

        /// <summary>
        /// Five build-material slots per bike; UnlockWeapon declares the same count.
        /// </summary>
        private const int Material_Count = 5;

        private string _id;
        private string _bikeId;
        private string _name;
        private GameEnum.Rarity _rarity;
        private long _level;
        private long _maxLevel;
        private long _quality;
        private long _hitPoint;
        private long _handling;
        private long _acceleration;
        private long _defence;
        private bool _equipped;
        private string _skillName;
        private string _skillDescription;
        private string _skillType;
        private long _createCost;
        private bool _isCreate;
        private string _assetName;

        private CreateMaterial[] _materials;

        public UnlockBike() {
        }

        /// <summary>
        /// Builds the record from a string-keyed dictionary, apart from the Hashtable path in
        /// deserialize.
        /// </summary>
        public UnlockBike(Dictionary<string, object> dic) {
        }

        public string Id { set { } }
        public string BikeId { set { } }
        public string Name { set { } }
        public GameEnum.Rarity Rarity { set { } }
        public long Level { set { } }
        public long MaxLevel { set { } }
        public long Quality { set { } }
        public long HitPoint { set { } }
        public long Handling { set { } }
        public long Acceleration { set { } }
        public long Defence { set { } }
        public bool Equipped { set { } }
        public string SkillName { set { } }
        public string SkillDescription { set { } }
        public string SkillType { set { } }
        public long CreateCost { set { } }
        public bool IsCreate { set { } }
        public string AssetName { set { } }
        /// <summary>
        /// Write-only, like the other properties here: values can be assigned but not read back
        /// through them.
        /// </summary>
        public CreateMaterial[] Materials { set { } }

        protected override void setSchema(List<Schema> param) {
        }

        public override void deserialize(System.Collections.Hashtable param) {
        }
    }
}
