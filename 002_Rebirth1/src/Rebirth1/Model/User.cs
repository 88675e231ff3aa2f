using System;
using System.Collections;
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

        public string Id { set { _id = value; } }
        public string Name { set { _name = value; } }

        protected override void setSchema(List<Schema> param) {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "name"));
        }

        public override void deserialize(System.Collections.Hashtable param) {
            Id = Convert.ToString(param["id"]);
            Name = Convert.ToString(param["name"]);
        }

        public override List<Column> serialize() {
            return new List<Column> {
                new Column("id", _id),
                new Column("name", _name)
            };
        }

        public override string TableName { get { return "User"; } }
    }
}
