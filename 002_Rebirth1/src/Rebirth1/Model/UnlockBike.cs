using System;
using System.Collections;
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

            public CreateMaterial(Dictionary<string, object> data) {
                Hashtable param = new Hashtable(data);
                MaterialId = Convert.ToString(param["materialId"]);
                AssetName = Convert.ToString(param["assetName"]);
                Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
                Count = Convert.ToInt64(param["count"]);
            }

            public string MaterialId { get { return _materialId; } set { _materialId = value; } }
            public string AssetName { get { return _assetName; } set { _assetName = value; } }
            public GameEnum.Rarity Rarity { set { _rarity = value; } }
            public long Count { get { return _count; } set { _count = value; } }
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
            deserialize(new Hashtable(dic));
        }

        public string Id { get { return _id; } set { _id = value; } }
        public string BikeId { set { _bikeId = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public GameEnum.Rarity Rarity { get { return _rarity; } set { _rarity = value; } }
        public long Level { set { _level = value; } }
        public long MaxLevel { set { _maxLevel = value; } }
        public long Quality { set { _quality = value; } }
        public long HitPoint { get { return _hitPoint; } set { _hitPoint = value; } }
        public long Handling { get { return _handling; } set { _handling = value; } }
        public long Acceleration { get { return _acceleration; } set { _acceleration = value; } }
        public long Defence { get { return _defence; } set { _defence = value; } }
        public bool Equipped { set { _equipped = value; } }
        public string SkillName { set { _skillName = value; } }
        public string SkillDescription { set { _skillDescription = value; } }
        public string SkillType { set { _skillType = value; } }
        public long CreateCost { get { return _createCost; } set { _createCost = value; } }
        /// <summary>作成時に付けるオプション(画面が選んだID)</summary>
        public List<string> OptionIds { get { return _optionIds; } set { _optionIds = value; } }
        private List<string> _optionIds = new List<string>();
        public bool IsCreate { get { return _isCreate; } set { _isCreate = value; } }
        public string AssetName { set { _assetName = value; } }
        public CreateMaterial[] Materials { get { return _materials; } set { _materials = value; } }

        protected override void setSchema(List<Schema> param) {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "bikeId"));
            param.Add(new Schema(Schema.Type_String, "name"));
            param.Add(new Schema(Schema.Type_Int, "rarity"));
            param.Add(new Schema(Schema.Type_Int, "level"));
            param.Add(new Schema(Schema.Type_Int, "maxLevel"));
            param.Add(new Schema(Schema.Type_Int, "quality"));
            param.Add(new Schema(Schema.Type_Int, "hitPoint"));
            param.Add(new Schema(Schema.Type_Int, "handling"));
            param.Add(new Schema(Schema.Type_Int, "acceleration"));
            param.Add(new Schema(Schema.Type_Int, "defence"));
            param.Add(new Schema(Schema.Type_Int, "equipped"));
            param.Add(new Schema(Schema.Type_String, "skillName"));
            param.Add(new Schema(Schema.Type_String, "skillDescription"));
            param.Add(new Schema(Schema.Type_String, "skillType"));
            param.Add(new Schema(Schema.Type_Int, "createCost"));
            param.Add(new Schema(Schema.Type_Int, "isCreate"));
            param.Add(new Schema(Schema.Type_String, "assetName"));
        }

        public override void deserialize(System.Collections.Hashtable param) {
            Id = Convert.ToString(param["id"]);
            BikeId = Convert.ToString(param["bikeId"]);
            Name = Convert.ToString(param["name"]);
            Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
            Level = Convert.ToInt64(param["level"]);
            MaxLevel = Convert.ToInt64(param["maxLevel"]);
            Quality = Convert.ToInt64(param["quality"]);
            HitPoint = Convert.ToInt64(param["hitPoint"]);
            Handling = Convert.ToInt64(param["handling"]);
            Acceleration = Convert.ToInt64(param["acceleration"]);
            Defence = Convert.ToInt64(param["defence"]);
            Equipped = Convert.ToBoolean(param["equipped"]);
            SkillName = Convert.ToString(param["skillName"]);
            SkillDescription = Convert.ToString(param["skillDescription"]);
            SkillType = Convert.ToString(param["skillType"]);
            CreateCost = Convert.ToInt64(param["createCost"]);
            IsCreate = Convert.ToBoolean(param["isCreate"]);
            AssetName = Convert.ToString(param["assetName"]);
            Materials = toList(param["materials"], o => new CreateMaterial((Dictionary<string, object>)o)).ToArray();
        }

        public override List<Column> serialize() {
            return new List<Column> {
                new Column("id", _id),
                new Column("bikeId", _bikeId),
                new Column("name", _name),
                new Column("rarity", (long)_rarity),
                new Column("level", _level),
                new Column("maxLevel", _maxLevel),
                new Column("quality", _quality),
                new Column("hitPoint", _hitPoint),
                new Column("handling", _handling),
                new Column("acceleration", _acceleration),
                new Column("defence", _defence),
                new Column("equipped", _equipped),
                new Column("skillName", _skillName),
                new Column("skillDescription", _skillDescription),
                new Column("skillType", _skillType),
                new Column("createCost", _createCost),
                new Column("isCreate", _isCreate),
                new Column("assetName", _assetName)
            };
        }

        public override string TableName { get { return "UnlockBike"; } }
    }
}
