// Stand-in for the game's server: launch, login, character creation, keep-alive, support page.
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		// LaunchResponse: AssetBundleList, AppleJudging.
		public Dictionary<string, object> Launch(Dictionary<string, object> post)
		{
			return Reply("AssetBundleList", m_Master.Section("assetBundles"), "AppleJudging", false);
		}

		// The first login makes the player; a player with no character yet is a new user
		// (LoginResponse.State), whose client then asks for a name.
		// LoginResponse: State, My (once the character is made), KeepAliveSecond, FeverInfo, Extend*, RouletteUseGem1-9,
		// Configs [{Key, Value}] (MAX_CHAPTER: the normal chapters offered).
		public Dictionary<string, object> Login(Dictionary<string, object> post)
		{
			if (m_Player == null)
			{
				m_Player = new PlayerState();
			}
			LoginResponse.UserState state = m_Player.Created ? LoginResponse.UserState.Created : LoginResponse.UserState.Newer;
			Dictionary<string, object> reply = Reply("State", (int)state, "KeepAliveSecond", m_Master.Section("settings")["KeepAliveSecond"], JsonKey.FEVER_INFO, FeverInfo());
			if (m_Player.Created)
			{
				reply["My"] = UserView(m_Player);
			}
			foreach (KeyValuePair<string, object> pair in m_Master.Section("extend"))
			{
				reply[pair.Key] = pair.Value;
			}
			long chapters = m_Master.Table("chapters").FindAll(row => S(row, "MissionCategory") == "0").Count;
			reply["Configs"] = new List<object> { Reply("Key", "MAX_CHAPTER", "Value", chapters.ToString()) };
			List<object> gems = (List<object>)m_Master.Section("settings")["RouletteUseGem"];
			for (int i = 0; i < gems.Count; i++)
			{
				reply["RouletteUseGem" + (i + 1)] = gems[i];
			}
			return reply;
		}

		// Makes the character of a logged-in new user: the "newUser" rows of the master data.
		// Result: the user row (RequestHelper's form).
		public Dictionary<string, object> CreateCharacter(Dictionary<string, object> post)
		{
			if (m_Player == null)
			{
				throw new ApiError(ErrorCode.Error_Session_Time_Out);
			}
			string name = S(post, "name").Trim();
			if (name.Length == 0)
			{
				throw new ApiError(ErrorCode.Error_Input_String_Empty);
			}
			if (m_Player.Created)
			{
				throw new ApiError(ErrorCode.Error_User_Create_Failed);
			}
			PlayerState me = m_Player;
			Dictionary<string, object> newUser = m_Master.Section("newUser");
			foreach (KeyValuePair<string, object> pair in (Dictionary<string, object>)newUser["User"])
			{
				me.User[pair.Key] = pair.Value;
			}
			string userId = me.NewId();
			me.User["Id"] = userId;
			me.User["UserId"] = userId;
			me.User["InviteCode"] = "R" + userId;
			me.User["NextExp"] = L(UserLevel(L(me.User, "Exp")), "NextExp");
			foreach (Dictionary<string, object> row in MasterData.Rows(newUser["Start"]))
			{
				Give(me, row);
			}
			foreach (Dictionary<string, object> row in MasterData.Rows(newUser["Gifts"]))
			{
				NewGift(me, row);
			}
			foreach (object requestUserId in List(newUser, "FriendRequests"))
			{
				me.ReceivedRequests.Add(requestUserId.ToString());
			}
			me.User["EquipWeaponId"] = me.Weapons[0]["Id"];
			me.Bikes[0]["Equipped"] = true;
			me.User["EquipBikeId"] = me.Bikes[0]["Id"];
			me.User["EquipCostumeId"] = me.Costumes[0]["Id"];
			me.User["IconId"] = me.Icons[0]["Id"];
			me.User["Name"] = name;
			return Reply("Result", UserView(me));
		}

		// The user as the client's gv.User: the state's user row, the counts of what the player
		// owns, Costume [id, name], UserIcon [id, name, "", assetName] and Tutorial (done).
		private Dictionary<string, object> UserView(PlayerState me)
		{
			Dictionary<string, object> view = Copy(me.User);
			view["MateriaCount"] = (long)me.Materias.Count;
			view["FriendCount"] = (long)me.Friends.Count;
			view["GiftCount"] = (long)me.Gifts.Count;
			view["WeaponCount"] = (long)me.Weapons.Count;
			view["BikeCount"] = (long)me.Bikes.Count;
			Dictionary<string, object> costume = Find(me.Costumes, "Id", me.User["EquipCostumeId"], ErrorCode.Error_Invalid_Params);
			view["Costume"] = new List<object> { costume["Id"], costume["Name"] };
			Dictionary<string, object> icon = Find(me.Icons, "Id", me.User["IconId"], ErrorCode.Error_User_Icon_Not_Exist);
			view["UserIcon"] = new List<object> { icon["Id"], icon["Name"], "", icon["AssetName"] };
			view["IsAchievementClear"] = m_Master.Table("achievements").Exists(row => !me.Achievements.Contains(S(row, "Id")) && AchievementCount(me, row) >= L(row, "ConditionCount"));
			view["AchievementClearCount"] = (long)me.Achievements.Count;
			view["Tutorial"] = new List<object> { false, 0L, false, false, false };
			return view;
		}

		// KeepAliveResponse: FeverInfo.
		public Dictionary<string, object> KeepAlive(Dictionary<string, object> post)
		{
			if (m_Player == null)
			{
				throw new ApiError(ErrorCode.Error_Session_Time_Out);
			}
			return Reply(JsonKey.FEVER_INFO, FeverInfo());
		}

		// Result: the config (Key, Value) that RequestHelper reads before the calls it leads: the
		// lowest app version this server accepts.
		public Dictionary<string, object> GetConfig(Dictionary<string, object> post)
		{
			return Reply("Result", Reply("Key", "APP_VERSION", "Value", S(m_Master.Section("settings"), "MinAppVersion")));
		}

		// GetSupportPageUrlResponse: SupportPageUrl, on the server the request came to.
		public Dictionary<string, object> GetSupportPageUrl(Dictionary<string, object> post)
		{
			return Reply("SupportPageUrl", "http://" + m_Url.Authority + S(m_Master.Section("settings"), "SupportPage"));
		}
	}
}
