using System;
using System.Collections;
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

        public string Id { get { return _id; } set { _id = value; } }
        public string IconId { set { _iconId = value; } }
        public string Name { set { _name = value; } }
        public string AssetName { get { return _assetName; } set { _assetName = value; } }

        protected override void setSchema(List<Schema> param) {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "iconId"));
            param.Add(new Schema(Schema.Type_String, "name"));
            param.Add(new Schema(Schema.Type_String, "assetName"));
        }

        public override void deserialize(System.Collections.Hashtable param) {
            Id = Convert.ToString(param["id"]);
            IconId = Convert.ToString(param["iconId"]);
            Name = Convert.ToString(param["name"]);
            AssetName = Convert.ToString(param["assetName"]);
        }

        public override List<Column> serialize() {
            return new List<Column> {
                new Column("id", _id),
                new Column("iconId", _iconId),
                new Column("name", _name),
                new Column("assetName", _assetName)
            };
        }

        public override string TableName { get { return "UserIcon"; } }
    }
}
