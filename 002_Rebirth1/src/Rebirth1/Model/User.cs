using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model {
    /// <summary>
    /// Minimal player account record holding only an id and a display name.
    /// </summary>
    public class User : ModelBase {
        private string _id;
        private string _name;

        public User() {
        }

        public string Id { set { } }
        public string Name { set { } }

        protected override void setSchema(List<Schema> param) {
        }

        public override void deserialize(System.Collections.Hashtable param) {
        }
    }
}
