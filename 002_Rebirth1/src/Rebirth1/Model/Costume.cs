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
            set { m_id = value; }
		}
        public string CostumeId
        {
            set { m_costumeId = value; }
		}
        public string Name
        {
            set { m_name = value; }
		}
        public string AssetName
        {
            set { m_assetName = value; }
		}
		
        protected override void setSchema(List<Schema> param)
        {
        }

        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
        }
    }
}
