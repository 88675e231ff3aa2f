using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		/// <summary>
		/// Friend request that keeps its own id and a receive flag. Both sit on top of OtherUser.
		/// </summary>
		public class FriendRequest : OtherUser
		{	
			private string id;
			private bool isReceive;

			public FriendRequest()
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

			public bool IsReceive {
				get {
					return this.isReceive;
				}
				set {
					this.isReceive = value;
				}
			}
		
			protected override void setSchema(List<UnityLibs.Schema> param)
			{
				base.setSchema(param);
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isReceive"));
			}

			public override void deserialize(Hashtable param)
			{
				base.deserialize(param);
				Id = Convert.ToString(param["id"]);
				IsReceive = Convert.ToBoolean(param["isReceive"]);
			}

			public override List<UnityLibs.Column> serialize()
			{
				List<UnityLibs.Column> columns = base.serialize();
				columns.Add(new UnityLibs.Column("id", this.id));
				columns.Add(new UnityLibs.Column("isReceive", this.isReceive));
				return columns;
			}

			public override string TableName { get { return "FriendRequest"; } }
		}
}
