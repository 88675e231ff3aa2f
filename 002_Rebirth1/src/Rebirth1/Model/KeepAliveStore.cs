using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		public class KeepAliveStore : ModelBase
		{	
			private string key;
			/// <summary>
			/// The field has the same name as the setter's implicit value, so the this. prefix in
			/// the setter is required.
			/// </summary>
			private string value;

			public KeepAliveStore()
			{
			}

			/// <summary>
			/// Assigns through the setters, so any logic later added to them also runs on
			/// construction.
			/// </summary>
			public KeepAliveStore(string key, string value)
			{
				this.Key = key;
				this.Value = value;
			}

			public string Key {
				set {
					this.key = value;
				}
			}

			public string Value {
				set {
					this.value = value;
				}
			}
		
			protected override void setSchema(List<UnityLibs.Schema> param)
			{
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "key", UnityLibs.Schema.Attribute.Primary_Key));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "value"));
			}

			public override void deserialize(Hashtable param)
			{
				Key = Convert.ToString(param["key"]);
				Value = Convert.ToString(param["value"]);
			}

			public override List<UnityLibs.Column> serialize()
			{
				return new List<UnityLibs.Column> {
					new UnityLibs.Column("key", this.key),
					new UnityLibs.Column("value", this.value)
				};
			}

			public override string TableName { get { return "KeepAliveStore"; } }
		}
}
