using System.Collections;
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

            public CreateMaterial(Dictionary<string, object> data) {
                Hashtable param = new Hashtable(data);
                MaterialId = Convert.ToString(param["materialId"]);
                AssetName = Convert.ToString(param["assetName"]);
                Count = Convert.ToInt64(param["count"]);
                Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
            }

            public string MaterialId { set { _materialId = value; } }
            public string AssetName { set { _assetName = value; } }
            public long Count { set { _count = value; } }
            public GameEnum.Rarity Rarity { set { _rarity = value; } }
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

            public WeaponSkill(Dictionary<string, object> data) {
                Hashtable param = new Hashtable(data);
                Name = Convert.ToInt64(param["name"]);
                Description = Convert.ToInt64(param["description"]);
                BaseSkillValue = Convert.ToInt64(param["baseSkillValue"]);
                AddSkillValue = Convert.ToInt64(param["addSkillValue"]);
                SkillValue = Convert.ToInt64(param["skillValue"]);
                ReleaseSkillLevel = Convert.ToInt64(param["releaseSkillLevel"]);
            }

            public long Name { set { _name = value; } }
            public long Description { set { _description = value; } }
            public long BaseSkillValue { set { _baseSkillValue = value; } }
            public long AddSkillValue { set { _addSkillValue = value; } }
            public long SkillValue { set { _skillValue = value; } }
            public long ReleaseSkillLevel { set { _releaseSkillLevel = value; } }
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
            deserialize(new Hashtable(dic));
        }

        public string Id { get { return _id; } set { _id = value; } }
        public string WeaponId { set { _weaponId = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public long Level { get { return _level; } set { _level = value; } }
        public long LimitLevel { set { _limitLevel = value; } }
        public long AttackPower { get { return _attackPower; } set { _attackPower = value; } }
        public long AttackingCount { set { _attackingCount = value; } }
        public long AttackingSpeed { get { return _attackingSpeed; } set { _attackingSpeed = value; } }
        public GameEnum.Rarity Rarity { get { return _rarity; } set { _rarity = value; } }
        public bool IsJoin1 { set { _isJoin1 = value; } }
        public bool IsJoin2 { set { _isJoin2 = value; } }
        public long CreateCost { get { return _createCost; } set { _createCost = value; } }
        /// <summary>作成にかかるギル (CreateCost) を送る時の名前</summary>
        public long Cost { get { return _createCost; } }
        /// <summary>作成に使う素材の構成(画面が選んだID)</summary>
        public List<string> Constitutions { get { return _constitutions; } set { _constitutions = value; } }
        private List<string> _constitutions = new List<string>();
        public long MateriaStrengthenCorrect1 { set { _materiaStrengtheCorrect1 = value; } }
        public long MateriaStrengthenCorrect2 { set { _materiaStrengtheCorrect2 = value; } }
        public long MateriaStrengthenCorrect3 { set { _materiaStrengtheCorrect3 = value; } }
        public long MateriaStrengthenCorrect4 { set { _materiaStrengtheCorrect4 = value; } }
        public long AntiEnemyCategory { set { _antiEnemyCategory = value; } }
        public long AntiEnemyCategoryValue { set { _antiEnemyCategoryValue = value; } }
        public long AntiEnemyType { set { _antiEnemyType = value; } }
        public string AntiEnemyId { set { _antiEnemyId = value; } }
        public long AntiEnemyIdValue { set { _antiEnemyIdValue = value; } }
        /// <summary>
        /// Unlike the rest, these are auto-properties: any caller can set the dates, but only this
        /// class can read them.
        /// </summary>
        public DateTime AntiEnemyIdStartDate { private get; set; }
        public DateTime AntiEnemyIdEndDate { private get; set; }
        public string AssetName { set { _assetName = value; } }
        public bool IsCreate { get { return _isCreate; } set { _isCreate = value; } }
        public long MateriaReleaseLevel1 { set { _materiaReleaseLevel1 = value; } }
        public long MateriaReleaseLevel2 { set { _materiaReleaseLevel2 = value; } }
        public long MateriaReleaseLevel3 { set { _materiaReleaseLevel3 = value; } }
        public long MateriaReleaseLevel4 { set { _materiaReleaseLevel4 = value; } }
        public long UnlockMateriaSlotNum { get { return _unlockMateriaSlotNum; } set { _unlockMateriaSlotNum = value; } }

        public CreateMaterial[] Materials { set { _materials = value; } }
        public WeaponSkill[] Skills { set { _skills = value; } }

        protected override void setSchema(List<Schema> param) {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "weaponId"));
            param.Add(new Schema(Schema.Type_String, "name"));
            param.Add(new Schema(Schema.Type_Int, "level"));
            param.Add(new Schema(Schema.Type_Int, "limitLevel"));
            param.Add(new Schema(Schema.Type_Int, "attackPower"));
            param.Add(new Schema(Schema.Type_Int, "attackingCount"));
            param.Add(new Schema(Schema.Type_Int, "attackingSpeed"));
            param.Add(new Schema(Schema.Type_Int, "rarity"));
            param.Add(new Schema(Schema.Type_Int, "isJoin1"));
            param.Add(new Schema(Schema.Type_Int, "isJoin2"));
            param.Add(new Schema(Schema.Type_Int, "createCost"));
            param.Add(new Schema(Schema.Type_Int, "materiaStrengthenCorrect1"));
            param.Add(new Schema(Schema.Type_Int, "materiaStrengthenCorrect2"));
            param.Add(new Schema(Schema.Type_Int, "materiaStrengthenCorrect3"));
            param.Add(new Schema(Schema.Type_Int, "materiaStrengthenCorrect4"));
            param.Add(new Schema(Schema.Type_Int, "antiEnemyCategory"));
            param.Add(new Schema(Schema.Type_Int, "antiEnemyCategoryValue"));
            param.Add(new Schema(Schema.Type_Int, "antiEnemyType"));
            param.Add(new Schema(Schema.Type_String, "antiEnemyId"));
            param.Add(new Schema(Schema.Type_Int, "antiEnemyIdValue"));
            param.Add(new Schema(Schema.Type_String, "antiEnemyIdStartDate"));
            param.Add(new Schema(Schema.Type_String, "antiEnemyIdEndDate"));
            param.Add(new Schema(Schema.Type_String, "assetName"));
            param.Add(new Schema(Schema.Type_Int, "isCreate"));
            param.Add(new Schema(Schema.Type_Int, "materiaReleaseLevel1"));
            param.Add(new Schema(Schema.Type_Int, "materiaReleaseLevel2"));
            param.Add(new Schema(Schema.Type_Int, "materiaReleaseLevel3"));
            param.Add(new Schema(Schema.Type_Int, "materiaReleaseLevel4"));
            param.Add(new Schema(Schema.Type_Int, "unlockMateriaSlotNum"));
        }

        public override void deserialize(System.Collections.Hashtable param) {
            Id = Convert.ToString(param["id"]);
            WeaponId = Convert.ToString(param["weaponId"]);
            Name = Convert.ToString(param["name"]);
            Level = Convert.ToInt64(param["level"]);
            LimitLevel = Convert.ToInt64(param["limitLevel"]);
            AttackPower = Convert.ToInt64(param["attackPower"]);
            AttackingCount = Convert.ToInt64(param["attackingCount"]);
            AttackingSpeed = Convert.ToInt64(param["attackingSpeed"]);
            Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
            IsJoin1 = Convert.ToBoolean(param["isJoin1"]);
            IsJoin2 = Convert.ToBoolean(param["isJoin2"]);
            CreateCost = Convert.ToInt64(param["createCost"]);
            MateriaStrengthenCorrect1 = Convert.ToInt64(param["materiaStrengthenCorrect1"]);
            MateriaStrengthenCorrect2 = Convert.ToInt64(param["materiaStrengthenCorrect2"]);
            MateriaStrengthenCorrect3 = Convert.ToInt64(param["materiaStrengthenCorrect3"]);
            MateriaStrengthenCorrect4 = Convert.ToInt64(param["materiaStrengthenCorrect4"]);
            AntiEnemyCategory = Convert.ToInt64(param["antiEnemyCategory"]);
            AntiEnemyCategoryValue = Convert.ToInt64(param["antiEnemyCategoryValue"]);
            AntiEnemyType = Convert.ToInt64(param["antiEnemyType"]);
            AntiEnemyId = Convert.ToString(param["antiEnemyId"]);
            AntiEnemyIdValue = Convert.ToInt64(param["antiEnemyIdValue"]);
            AntiEnemyIdStartDate = Convert.ToDateTime(param["antiEnemyIdStartDate"]);
            AntiEnemyIdEndDate = Convert.ToDateTime(param["antiEnemyIdEndDate"]);
            AssetName = Convert.ToString(param["assetName"]);
            IsCreate = Convert.ToBoolean(param["isCreate"]);
            MateriaReleaseLevel1 = Convert.ToInt64(param["materiaReleaseLevel1"]);
            MateriaReleaseLevel2 = Convert.ToInt64(param["materiaReleaseLevel2"]);
            MateriaReleaseLevel3 = Convert.ToInt64(param["materiaReleaseLevel3"]);
            MateriaReleaseLevel4 = Convert.ToInt64(param["materiaReleaseLevel4"]);
            UnlockMateriaSlotNum = Convert.ToInt64(param["unlockMateriaSlotNum"]);
            Materials = toList(param["materials"], o => new CreateMaterial((Dictionary<string, object>)o)).ToArray();
            Skills = toList(param["skills"], o => new WeaponSkill((Dictionary<string, object>)o)).ToArray();
        }

        public override List<Column> serialize() {
            return new List<Column> {
                new Column("id", _id),
                new Column("weaponId", _weaponId),
                new Column("name", _name),
                new Column("level", _level),
                new Column("limitLevel", _limitLevel),
                new Column("attackPower", _attackPower),
                new Column("attackingCount", _attackingCount),
                new Column("attackingSpeed", _attackingSpeed),
                new Column("rarity", (long)_rarity),
                new Column("isJoin1", _isJoin1),
                new Column("isJoin2", _isJoin2),
                new Column("createCost", _createCost),
                new Column("materiaStrengthenCorrect1", _materiaStrengtheCorrect1),
                new Column("materiaStrengthenCorrect2", _materiaStrengtheCorrect2),
                new Column("materiaStrengthenCorrect3", _materiaStrengtheCorrect3),
                new Column("materiaStrengthenCorrect4", _materiaStrengtheCorrect4),
                new Column("antiEnemyCategory", _antiEnemyCategory),
                new Column("antiEnemyCategoryValue", _antiEnemyCategoryValue),
                new Column("antiEnemyType", _antiEnemyType),
                new Column("antiEnemyId", _antiEnemyId),
                new Column("antiEnemyIdValue", _antiEnemyIdValue),
                new Column("antiEnemyIdStartDate", AntiEnemyIdStartDate.ToString("o")),
                new Column("antiEnemyIdEndDate", AntiEnemyIdEndDate.ToString("o")),
                new Column("assetName", _assetName),
                new Column("isCreate", _isCreate),
                new Column("materiaReleaseLevel1", _materiaReleaseLevel1),
                new Column("materiaReleaseLevel2", _materiaReleaseLevel2),
                new Column("materiaReleaseLevel3", _materiaReleaseLevel3),
                new Column("materiaReleaseLevel4", _materiaReleaseLevel4),
                new Column("unlockMateriaSlotNum", _unlockMateriaSlotNum)
            };
        }

        public override string TableName { get { return "UnlockWeapon"; } }
    }
}
