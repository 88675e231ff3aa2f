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

        public string Id { set { } }
        /// <summary>
        /// The property name differs from its backing field _bikeId, so search by both when tracing
        /// this value.
        /// </summary>
        public string BikeMterialGroupId { set { } }
        public long Count { set { } }
        public string MaterialId { set { } }

        protected override void setSchema(List<Schema> param) {
        }

        public override void deserialize(System.Collections.Hashtable param) {
        }
    }
}
