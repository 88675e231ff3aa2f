using System;
using System.Collections;
using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model {
    /// <summary>
    /// One material requirement row for a weapon, with the same shape as UnlockBikeMaterial but
    /// keyed by WeaponId.
    /// </summary>
    public class UnlockWeaponMaterial : ModelBase {
        private string _id;
        private string _weaponId;
        private long _count;
        private string _materialId;

        public UnlockWeaponMaterial() {
        }

        public string Id { set { _id = value; } }
        public string WeaponId { set { _weaponId = value; } }
        public long Count { set { _count = value; } }
        public string MaterialId { set { _materialId = value; } }

        protected override void setSchema(List<Schema> param) {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "weaponId"));
            param.Add(new Schema(Schema.Type_Int, "count"));
            param.Add(new Schema(Schema.Type_String, "materialId"));
        }

        public override void deserialize(System.Collections.Hashtable param) {
            Id = Convert.ToString(param["id"]);
            WeaponId = Convert.ToString(param["weaponId"]);
            Count = Convert.ToInt64(param["count"]);
            MaterialId = Convert.ToString(param["materialId"]);
        }

        public override List<Column> serialize() {
            return new List<Column> {
                new Column("id", _id),
                new Column("weaponId", _weaponId),
                new Column("count", _count),
                new Column("materialId", _materialId)
            };
        }

        public override string TableName { get { return "UnlockWeaponMaterial"; } }
    }
}
