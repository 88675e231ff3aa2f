using System.Collections.Generic;
using UnityLibs;

namespace Rebirth1.Model {
    /// <summary>
    /// Player icon entry. Id and IconId are separate strings, and the class implements
    /// IAssetBundleIcon alongside an AssetName.
    /// </summary>
    public class UserIcon : ModelBase, IAssetBundleIcon {
        private string _id;
        private string _iconId;
        private string _name;
        private string _assetName;

        public UserIcon() {
        }

        public string Id { set { } }
        public string IconId { set { } }
        public string Name { set { } }
        public string AssetName { set { } }

        protected override void setSchema(List<Schema> param) {
        }

        public override void deserialize(System.Collections.Hashtable param) {
        }
    }
}
