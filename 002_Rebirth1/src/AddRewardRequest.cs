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
						get {
								return itemId;
						}
				}

				public long ItemCount {
						set {
								itemCount = value;
						}
						get {
								return itemCount;
						}
				}

				public long Pocket {
						set {
								pocket = value;
						}
						get {
								return pocket;
						}
				}

				public GameEnum.Item ItemType {
						set {
								itemType = value;
						}
						get {
								return itemType;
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
				var request = new AddRewardRequest();
				request.addPostData("missionId", missionId);
				request.addPostData("rewards", rewards);
				request.addPostData("itemBonus", itemBonus);

				CipherHttpRequest.send(request, target);
		}

		/// <summary>
		/// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
		/// </summary>
		public void send(Rebirth1.Model.Mission mission, ArrayList rewards, ArrayList itemBonus, System.Action success, System.Action<int, string, string> failed)
		{
			send(Rebirth1.Network.RequestHelperListener.Create(success, failed), mission.Id, rewards, itemBonus);
		}
		#endregion
}
