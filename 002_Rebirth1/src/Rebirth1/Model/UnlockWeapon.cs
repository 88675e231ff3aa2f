using System;
using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model {
    /// <summary>
    /// Weapon record. Materials and skills are arrays, while the materia settings are four numbered
    /// fields (1 to 4), so adding a slot means adding fields and properties.
    /// </summary>
    public class UnlockWeapon : ModelBase, IAssetBundleIcon {
        public class CreateMaterial : IAssetBundleIcon {
            private string _materialId;
            private string _assetName;
            private long _count;
            private GameEnum.Rarity _rarity;

            public string MaterialId { set { } }
            public string AssetName { set { } }
            public long Count { set { } }
            public GameEnum.Rarity Rarity { set { } }
        }

        /// <summary>
        /// Name and Description are long here, not strings as on UnlockBike, so they cannot hold
        /// display text directly.
        /// </summary>
        public class WeaponSkill : IWeaponSkill {
            private long _name;
            private long _description;
            private long _baseSkillValue;
            private long _addSkillValue;
            private long _skillValue;
            private long _releaseSkillLevel;

            public long Name { set { } }
            public long Description { set { } }
            public long BaseSkillValue { set { } }
            public long AddSkillValue { set { } }
            public long SkillValue { set { } }
            public long ReleaseSkillLevel { set { } }
        }

        /// <summary>
        /// Five material slots and three skill slots per weapon.
        /// </summary>
        private const int Material_Count = 5;
        private const int Skill_Count = 3;

        private string _id;
        private string _weaponId;
        private string _name;
        private long _level;
        private long _limitLevel;
        private long _attackPower;
        private long _attackingCount;
        private long _attackingSpeed;
        private GameEnum.Rarity _rarity;
        private bool _isJoin1;
        private bool _isJoin2;
        private long _createCost;
        /// <summary>
        /// These field names are spelled "MateriaStrengthe..." while the matching properties read
        /// "MateriaStrengthen...".
        /// </summary>
        private long _materiaStrengtheCorrect1;
        private long _materiaStrengtheCorrect2;
        private long _materiaStrengtheCorrect3;
        private long _materiaStrengtheCorrect4;
        /// <summary>
        /// The anti-enemy setting can be keyed three ways: a category with a value, a type, and a
        /// specific enemy id with its own value.
        /// </summary>
        private long _antiEnemyCategory;
        private long _antiEnemyCategoryValue;
        private long _antiEnemyType;
        private string _antiEnemyId;
        private long _antiEnemyIdValue;
        private string _assetName;
        private bool _isCreate;
        private long _materiaReleaseLevel1;
        private long _materiaReleaseLevel2;
        private long _materiaReleaseLevel3;
        private long _materiaReleaseLevel4;
        private long _unlockMateriaSlotNum;

        private CreateMaterial[] _materials;
        private WeaponSkill[] _skills;

        public UnlockWeapon() {
        }

        public UnlockWeapon(Dictionary<string, object> dic) {
        }

        public string Id { set { } }
        public string WeaponId { set { } }
        public string Name { set { } }
        public long Level { set { } }
        public long LimitLevel { set { } }
        public long AttackPower { set { } }
        public long AttackingCount { set { } }
        public long AttackingSpeed { set { } }
        public GameEnum.Rarity Rarity { set { } }
        public bool IsJoin1 { set { } }
        public bool IsJoin2 { set { } }
        public long CreateCost { set { } }
        public long MateriaStrengthenCorrect1 { set { } }
        public long MateriaStrengthenCorrect2 { set { } }
        public long MateriaStrengthenCorrect3 { set { } }
        public long MateriaStrengthenCorrect4 { set { } }
        public long AntiEnemyCategory { set { } }
        public long AntiEnemyCategoryValue { set { } }
        public long AntiEnemyType { set { } }
        public string AntiEnemyId { set { } }
        public long AntiEnemyIdValue { set { } }
        /// <summary>
        /// Unlike the rest, these are auto-properties: any caller can set the dates, but only this
        /// class can read them.
        /// </summary>
        public DateTime AntiEnemyIdStartDate { private get; set; }
        public DateTime AntiEnemyIdEndDate { private get; set; }
        public string AssetName { set { } }
        public bool IsCreate { set { } }
        public long MateriaReleaseLevel1 { set { } }
        public long MateriaReleaseLevel2 { set { } }
        public long MateriaReleaseLevel3 { set { } }
        public long MateriaReleaseLevel4 { set { } }
        public long UnlockMateriaSlotNum { set { } }

        public CreateMaterial[] Materials { set { } }
        public WeaponSkill[] Skills { set { } }

        protected override void setSchema(List<Schema> param) {
        }

        public override void deserialize(System.Collections.Hashtable param) {
        }
    }
}
