using System.Collections;

using UnityLibs;
using UnityLibs.Network;

using Rebirth1.Network;

public class AddRewardRequest : ContainerHttpRequest
{
		/// <summary>
		/// One item entry given by id, count, pocket and item type.
		/// </summary>
		public class Item
		{
				#region Private
				private long itemId;
				private long itemCount;
				private long pocket;
				private GameEnum.Item itemType;
				#endregion

				#region Public Properties
				public Item()
				{
				}

				public long ItemId {
						set {
								itemId = value;
						}
				}

				public long ItemCount {
						set {
								itemCount = value;
						}
				}

				public long Pocket {
						set {
								pocket = value;
						}
				}

				public GameEnum.Item ItemType {
						set {
								itemType = value;
						}
				}
				#endregion
		}

		#region Public Funtion
		/// <summary>
		/// rewards and itemBonus are untyped ArrayLists, so a wrong element type shows up only at
		/// run time, not at compile time.
		/// </summary>
		public static void send(DefaultHttpRequest.IEventListener target, string missionId, ArrayList rewards, ArrayList itemBonus)
		{
		}
		#endregion
}
