using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		/// <summary>
		/// Friend entry that keeps its own id on top of OtherUser.
		/// </summary>
		public class Friend : OtherUser
		{	
			private string id;

			public Friend()
			{
			}

			public string Id {
				get {
					return this.id;
				}
				set {
					this.id = value;
				}
			}
		
			protected override void setSchema(List<UnityLibs.Schema> param)
			{
				base.setSchema(param);
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			}

			public override void deserialize(Hashtable param)
			{
				base.deserialize(param);
				Id = Convert.ToString(param["id"]);
			}

			public override List<UnityLibs.Column> serialize()
			{
				List<UnityLibs.Column> columns = base.serialize();
				columns.Add(new UnityLibs.Column("id", this.id));
				return columns;
			}

			public override string TableName { get { return "Friend"; } }
		}
}
