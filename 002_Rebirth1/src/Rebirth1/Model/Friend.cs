using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		/// <summary>
		/// Friend entry that keeps its own write-only id on top of OtherUser.
		/// </summary>
		public class Friend : OtherUser
		{	
			private string id;

			public Friend()
			{
			}

			public string Id {
				set {
					this.id = value;
				}
			}
		
			protected override void setSchema(List<UnityLibs.Schema> param)
			{
			}

			public override void deserialize(Hashtable param)
			{
			}
		}
}
