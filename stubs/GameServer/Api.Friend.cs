// Stand-in for the game's server: friends and friend requests with the other players of the master data.
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		// Result: the players whose id is the one searched for; OtherUserList: the same as the
		// client's gv.OtherUser (id, name, level, limit: the friend limit of a player who has not
		// extended it, iconMaster [id, name, "", assetName]).
		public Dictionary<string, object> SearchUser(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> user = MasterRow("users", "UserId", S(post, "userId"), ErrorCode.Error_User_Not_Exist);
			Dictionary<string, object> icon = MasterRow("icons", "IconId", user["IconId"], ErrorCode.Error_User_Icon_Not_Exist);
			return Reply("Result", new List<object> { OtherUser(user) }, "OtherUserList", new List<object> {
				Reply("id", user["UserId"], "name", user["Name"], "level", user["Level"], "limit", L((Dictionary<string, object>)m_Master.Section("newUser")["User"], "LimitedFriendCount"),
					"iconMaster", new List<object> { icon["IconId"], icon["Name"], "", icon["AssetName"] }) });
		}

		// RequestFriendResponse: list, the player's friend lists after the request.
		public Dictionary<string, object> RequestFriend(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string userId = S(post, "userId");
			MasterRow("users", "UserId", userId, ErrorCode.Error_User_Not_Exist);
			if (me.Friends.Contains(userId))
			{
				throw new ApiError(ErrorCode.Error_Friend_Request_Already_Registed);
			}
			if (me.SentRequests.Contains(userId))
			{
				throw new ApiError(ErrorCode.Error_Friend_Request_Already_Send);
			}
			if (me.ReceivedRequests.Contains(userId))
			{
				throw new ApiError(ErrorCode.Error_Friend_Request_Already_Received);
			}
			if (me.Friends.Count >= L(me.User, "LimitedFriendCount"))
			{
				throw new ApiError(ErrorCode.Error_Friend_Count_Limit);
			}
			me.SentRequests.Add(userId);
			return Reply("list", FriendLists(me));
		}

		public Dictionary<string, object> AcceptFriend(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string userId = S(post, "requestId");
			if (!me.ReceivedRequests.Contains(userId))
			{
				throw new ApiError(ErrorCode.Error_Friend_Request_Not_Exist);
			}
			if (me.Friends.Count >= L(me.User, "LimitedFriendCount"))
			{
				throw new ApiError(ErrorCode.Error_Friend_Count_Limit);
			}
			me.ReceivedRequests.Remove(userId);
			me.Friends.Add(userId);
			return Reply();
		}

		// RejectFriendResponse: rejectFriendName.
		public Dictionary<string, object> RejectFriend(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string userId = S(post, "friendId");
			if (!me.Friends.Remove(userId))
			{
				throw new ApiError(ErrorCode.Error_Friend_Update_Failed);
			}
			return Reply("rejectFriendName", MasterRow("users", "UserId", userId, ErrorCode.Error_User_Not_Exist)["Name"]);
		}

		public Dictionary<string, object> RequestCancelFriend(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			if (!me.SentRequests.Remove(S(post, "cancelId")))
			{
				throw new ApiError(ErrorCode.Error_Friend_Request_Not_Exist);
			}
			return Reply();
		}

		public Dictionary<string, object> RequestRejectFriend(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			if (!me.ReceivedRequests.Remove(S(post, "rejectId")))
			{
				throw new ApiError(ErrorCode.Error_Friend_Request_Not_Exist);
			}
			return Reply();
		}

		public Dictionary<string, object> GetFriendList(Dictionary<string, object> post)
		{
			List<object> list = new List<object>();
			foreach (string userId in Me().Friends)
			{
				list.Add(OtherUser(MasterRow("users", "UserId", userId, ErrorCode.Error_User_Not_Exist)));
			}
			return Reply("Result", list);
		}

		// Result: the requests received (IsReceive) and sent.
		public Dictionary<string, object> GetFriendRequestList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<object> list = new List<object>();
			foreach (string userId in me.ReceivedRequests)
			{
				Dictionary<string, object> row = OtherUser(MasterRow("users", "UserId", userId, ErrorCode.Error_User_Not_Exist));
				row["IsReceive"] = true;
				list.Add(row);
			}
			foreach (string userId in me.SentRequests)
			{
				Dictionary<string, object> row = OtherUser(MasterRow("users", "UserId", userId, ErrorCode.Error_User_Not_Exist));
				row["IsReceive"] = false;
				list.Add(row);
			}
			return Reply("Result", list);
		}

		// The requests met (received) and sent, and the friends.
		private Dictionary<string, object> FriendLists(PlayerState me)
		{
			return Reply("requests", Reply("mets", Users(me.ReceivedRequests), "sends", Users(me.SentRequests)), "friends", Users(me.Friends));
		}

		private List<object> Users(IEnumerable<string> userIds)
		{
			List<object> list = new List<object>();
			foreach (string userId in userIds)
			{
				list.Add(OtherUser(MasterRow("users", "UserId", userId, ErrorCode.Error_User_Not_Exist)));
			}
			return list;
		}

		// Another player as the client's OtherUser (Id = the user id; UpdateDate, the last login: the
		// other players are always on here; FacebookId, the picture: the asset of the user's icon).
		private Dictionary<string, object> OtherUser(Dictionary<string, object> user)
		{
			return Reply("Id", user["UserId"], "UserId", user["UserId"], "Name", user["Name"], "Level", user["Level"],
				"Introduction", user["Introduction"], "IconId", user["IconId"], "UpdateDate", Now(),
				"FacebookId", MasterRow("icons", "IconId", user["IconId"], ErrorCode.Error_User_Icon_Not_Exist)["AssetName"]);
		}
	}
}
