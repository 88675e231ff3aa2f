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

        public string Id { set { } }
        public string WeaponId { set { } }
        public long Count { set { } }
        public string MaterialId { set { } }

        protected override void setSchema(List<Schema> param) {
        }

        public override void deserialize(System.Collections.Hashtable param) {
        }
    }
}
