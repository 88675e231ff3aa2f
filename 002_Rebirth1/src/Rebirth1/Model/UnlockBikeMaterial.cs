using System;
using System.Collections;
using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model {
    /// <summary>
    /// One material requirement row for a bike: which material and how many.
    /// </summary>
    public class UnlockBikeMaterial : ModelBase {
        private string _id;
        private string _bikeId;
        private long _count;
        private string _materialId;

        public UnlockBikeMaterial() {
        }

        public string Id { set { _id = value; } }
        /// <summary>
        /// The property name differs from its backing field _bikeId, so search by both when tracing
        /// this value.
        /// </summary>
        public string BikeMterialGroupId { set { _bikeId = value; } }
        public long Count { set { _count = value; } }
        public string MaterialId { set { _materialId = value; } }

        protected override void setSchema(List<Schema> param) {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "bikeId"));
            param.Add(new Schema(Schema.Type_Int, "count"));
            param.Add(new Schema(Schema.Type_String, "materialId"));
        }

        public override void deserialize(System.Collections.Hashtable param) {
            Id = Convert.ToString(param["id"]);
            BikeMterialGroupId = Convert.ToString(param["bikeId"]);
            Count = Convert.ToInt64(param["count"]);
            MaterialId = Convert.ToString(param["materialId"]);
        }

        public override List<Column> serialize() {
            return new List<Column> {
                new Column("id", _id),
                new Column("bikeId", _bikeId),
                new Column("count", _count),
                new Column("materialId", _materialId)
            };
        }

        public override string TableName { get { return "UnlockBikeMaterial"; } }
    }
}
