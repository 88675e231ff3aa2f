using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		/// <summary>
		/// Friend request that keeps its own id and a receive flag. Both are write-only and sit on
		/// top of OtherUser.
		/// </summary>
		public class FriendRequest : OtherUser
		{	
			private string id;
			private bool isReceive;

			public FriendRequest()
			{
			}

			public string Id {
				set {
					this.id = value;
				}
			}

			public bool IsReceive {
				set {
					this.isReceive = value;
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
