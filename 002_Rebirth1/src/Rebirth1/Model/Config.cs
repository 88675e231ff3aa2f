using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    /// <summary>
    /// Config情報
    /// </summary>
    public class Config : ModelBase
    {
        /// <summary>
        /// One key-value setting. Both halves are plain strings, so numbers or flags arrive as text
        /// and the reader has to parse them.
        /// </summary>
        string m_key;
        string m_value;

        /// <summary>
        /// The key of the highest chapter the server offers; while it has none, the normal tab
        /// offers nothing.
        /// </summary>
        public const string MAX_CHAPTER = "MAX_CHAPTER";

        /// <summary>
        /// The carousel index of the first tab icon, taken off a tab's index before it is compared
        /// with the tabs.
        /// </summary>
        public const int MIN_TABS_ICON_LIST = 0;

        public Config()
        {
        }

		public string Key
		{
		    get { return m_key; }
		    set { m_key = value; }
		}
		public string Value
		{
		    get { return m_value; }
		    set { m_value = value; }
		}

        /// <summary>
        /// The login gate: Value holds the lowest app version the server accepts, and this app
        /// passes when its own version is not below it.
        /// </summary>
        public bool isValidAppVersion()
        {
            return new Version(UnityLibs.Network.HttpClient.APP_VERSION) >= new Version(m_value);
        }
		
        protected override void setSchema(List<Schema> param)
        {
            param.Add(new Schema(Schema.Type_String, "key", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "value"));
        }
        
        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
            Key = Convert.ToString(param["key"]);
            Value = Convert.ToString(param["value"]);
        }

        public override List<Column> serialize()
        {
            return new List<Column> {
                new Column("key", m_key),
                new Column("value", m_value)
            };
        }

        public override string TableName { get { return "Config"; } }
    }
}
