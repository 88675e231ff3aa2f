using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    /// <summary>
    /// Costume record with its own asset name, though unlike Boss and Enemy it does not implement
    /// IAssetBundleIcon.
    /// </summary>
    public class Costume : ModelBase
    {
        /// <summary>
        /// Id and CostumeId are separate fields.
        /// </summary>
        string m_id;
        string m_costumeId;
        string m_name;
        string m_assetName;

        public Costume()
        {
        }

        public string Id
        {
            get { return m_id; } set { m_id = value; }
		}
        public string CostumeId
        {
            set { m_costumeId = value; }
		}
        public string Name
        {
            get { return m_name; } set { m_name = value; }
		}
        public string AssetName
        {
            set { m_assetName = value; }
		}
		
        protected override void setSchema(List<Schema> param)
        {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "costumeId"));
            param.Add(new Schema(Schema.Type_String, "name"));
            param.Add(new Schema(Schema.Type_String, "assetName"));
        }

        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
            Id = Convert.ToString(param["id"]);
            CostumeId = Convert.ToString(param["costumeId"]);
            Name = Convert.ToString(param["name"]);
            AssetName = Convert.ToString(param["assetName"]);
        }

        public override List<Column> serialize()
        {
            return new List<Column> {
                new Column("id", m_id),
                new Column("costumeId", m_costumeId),
                new Column("name", m_name),
                new Column("assetName", m_assetName)
            };
        }

        public override string TableName { get { return "Costume"; } }
    }
}
