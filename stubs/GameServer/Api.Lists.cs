// Stand-in for the game's server: the list reads that screens and RequestHelper make (their reply is "Result").
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		// Optionally only one mission category's events; each with its Missions and the player's
		// CurrentUserEvent (null until the player starts one of its missions).
		public Dictionary<string, object> GetEventInfoList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("events"))
			{
				if (!post.ContainsKey("missionCategory") || S(row, "MissionCategory") == S(post, "missionCategory"))
				{
					Dictionary<string, object> info = Copy(row);
					Dictionary<string, object> userEvent;
					info["Missions"] = EventMissions(me, S(row, "Id"));
					info["CurrentUserEvent"] = me.UserEvents.TryGetValue(S(row, "Id"), out userEvent) ? userEvent : null;
					list.Add(info);
				}
			}
			return Reply("Result", list);
		}

		public Dictionary<string, object> GetInformationList(Dictionary<string, object> post)
		{
			Me();
			return Reply("Result", m_Master.Table("information"));
		}

		// Every recipe, IsCreate where the player has unlocked it.
		public Dictionary<string, object> GetUnlockWeaponList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("unlockWeapons"))
			{
				list.Add(UnlockRow("unlockWeapons", S(row, "Id"), me.UnlockWeapons.Contains(S(row, "Id"))));
			}
			return Reply("Result", list);
		}

		public Dictionary<string, object> GetWeapon(Dictionary<string, object> post)
		{
			return Reply("Result", Find(Me().Weapons, "Id", S(post, "userWeaponId"), ErrorCode.Error_Weapon_Not_Exist));
		}

		public Dictionary<string, object> GetBike(Dictionary<string, object> post)
		{
			return Reply("Result", Find(Me().Bikes, "Id", S(post, "userBikeId"), ErrorCode.Error_Bike_Not_Exist));
		}

		// The owned bikes (only one when userBikeId is given), EnableStrengthen below their limit.
		// over_limit_any_csv: only the bikes that OverLimitBike takes as the material of another
		// owned bike of their kind (has_live: owned bikes are the live ones; one page holds all).
		public Dictionary<string, object> GetBikeList(Dictionary<string, object> post)
		{
			List<Dictionary<string, object>> bikes = Me().Bikes;
			bool material = post.ContainsKey("over_limit_any_csv") && (bool)post["over_limit_any_csv"];
			return Reply("Result", BikeList(bikes.FindAll(bike => (!post.ContainsKey("userBikeId") || S(bike, "Id") == S(post, "userBikeId"))
				&& (!material || (!(bool)bike["Equipped"] && !(bool)bike["Protected"] && bikes.Exists(other => other != bike && S(other, "BikeId") == S(bike, "BikeId")))))));
		}

		// The other owned bikes of the same kind (over-limit material).
		public Dictionary<string, object> GetSameBikeList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> baseBike = Find(me.Bikes, "Id", S(post, "userBikeId"), ErrorCode.Error_Bike_Not_Exist);
			return Reply("Result", BikeList(me.Bikes.FindAll(bike => bike != baseBike && S(bike, "BikeId") == S(baseBike, "BikeId"))));
		}

		private static List<object> BikeList(List<Dictionary<string, object>> bikes)
		{
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> bike in bikes)
			{
				bike["EnableStrengthen"] = L(bike, "Level") < L(bike, "LimitLevel");
				list.Add(bike);
			}
			return list;
		}

		// Every bike recipe, IsCreate where the player has unlocked it.
		public Dictionary<string, object> GetUnlockBikeList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("unlockBikes"))
			{
				list.Add(UnlockRow("unlockBikes", S(row, "Id"), me.UnlockBikes.Contains(S(row, "Id"))));
			}
			return Reply("Result", list);
		}

		// An item as the player holds it (Count 0 when none is held).
		public Dictionary<string, object> GetItem(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string itemId = S(post, "itemId");
			Dictionary<string, object> item = me.Items.Find(row => S(row, "ItemId") == itemId);
			if (item == null)
			{
				item = Copy(MasterRow("items", "ItemId", itemId, ErrorCode.Error_Item_Not_Exists));
				item["Id"] = itemId;
				item["Count"] = 0L;
			}
			return Reply("Result", item);
		}

		public Dictionary<string, object> GetUserCostume(Dictionary<string, object> post)
		{
			return Reply("Result", Find(Me().Costumes, "Id", S(post, "costumeId"), ErrorCode.Error_Invalid_Params));
		}

		// The chapters of a mission category, IsClear when all their missions are cleared.
		public Dictionary<string, object> GetChapterList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("chapters"))
			{
				if (S(row, "MissionCategory") != S(post, "missionCategory"))
				{
					continue;
				}
				Dictionary<string, object> chapter = Copy(row);
				chapter["IsClear"] = m_Master.Table("missions").TrueForAll(mission => S(mission, "ChapterId") != S(row, "ChapterId") || L(Record(me, S(mission, "Id")), "ClearCount") > 0);
				list.Add(chapter);
			}
			return Reply("Result", list);
		}

		public Dictionary<string, object> GetMissionList(Dictionary<string, object> post)
		{
			return Reply("Result", Missions(Me(), null, null));
		}

		public Dictionary<string, object> GetMissionCategoryList(Dictionary<string, object> post)
		{
			return Reply("Result", Missions(Me(), S(post, "missionCategory"), S(post, "chapterId")));
		}

		// The mission's clear conditions as the client's ClearCondition rows.
		public Dictionary<string, object> GetClearCondition(Dictionary<string, object> post)
		{
			Me();
			string missionId = S(post, "missionId");
			Dictionary<string, object> mission = MasterRow("missions", "Id", missionId, ErrorCode.Error_Mission_Clear_Condition_Not_Exists);
			List<object> list = new List<object>();
			List<Dictionary<string, object>> conditions = MasterData.Rows(mission["Conditions"]);
			for (int i = 0; i < conditions.Count; i++)
			{
				Dictionary<string, object> condition = Copy(conditions[i]);
				condition["Id"] = missionId + "-" + (i + 1);
				condition["MissionId"] = missionId;
				list.Add(condition);
			}
			return Reply("Result", list);
		}

		// The mission's first-clear and clear gifts as the client's Reward rows.
		public Dictionary<string, object> GetClearReward(Dictionary<string, object> post)
		{
			Me();
			string missionId = S(post, "missionId");
			Dictionary<string, object> mission = MasterRow("missions", "Id", missionId, ErrorCode.Error_Mission_Not_Exist);
			List<object> list = new List<object>();
			foreach (string gifts in new string[] { "FirstGifts", "ClearGifts" })
			{
				foreach (Dictionary<string, object> gift in MasterData.Rows(mission[gifts]))
				{
					list.Add(Reply("ItemId", gift["ItemId"], "Name", gift["Name"], "Count", gift["Count"], "Rarity", gift["Rarity"],
						"MissionId", missionId, "IsFirst", gifts == "FirstGifts", "AssetName", gift["AssetName"]));
				}
			}
			return Reply("Result", list);
		}

		// The bosses of the mission.
		public Dictionary<string, object> GetMissionBossList(Dictionary<string, object> post)
		{
			Me();
			Dictionary<string, object> mission = MasterRow("missions", "Id", S(post, "missionId"), ErrorCode.Error_Mission_Not_Exist);
			List<object> list = new List<object>();
			foreach (object bossId in List(mission, "BossList"))
			{
				list.Add(MasterRow("bosses", "Id", bossId, ErrorCode.Error_Mission_Not_Exist));
			}
			return Reply("Result", list);
		}

		// The ordinary enemies of the mission.
		public Dictionary<string, object> GetMissionEnemyList(Dictionary<string, object> post)
		{
			Me();
			return Reply("Result", List(MasterRow("missions", "Id", S(post, "missionId"), ErrorCode.Error_Mission_Not_Exist), "Enemies"));
		}

		// The event's missions, with the player's event points as their count (and IsAchieved
		// on the reward quotas those points reach).
		public Dictionary<string, object> GetEventMissionListFromEventId(Dictionary<string, object> post)
		{
			return Reply("Result", EventMissions(Me(), S(post, "eventId")));
		}

		private List<object> EventMissions(PlayerState me, string eventId)
		{
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("eventMissions"))
			{
				if (S(row, "EventId") == eventId)
				{
					Dictionary<string, object> eventMission = Copy(row);
					eventMission["Count"] = me.EventPoint;
					List<object> quotas = new List<object>();
					foreach (Dictionary<string, object> quota in MasterData.Rows(row.ContainsKey("EventQuota") ? row["EventQuota"] : new List<object>()))
					{
						Dictionary<string, object> reached = Copy(quota);
						reached["IsAchieved"] = me.EventPoint >= L(quota, "QuotaCount");
						quotas.Add(reached);
					}
					eventMission["EventQuota"] = quotas;
					list.Add(eventMission);
				}
			}
			return list;
		}

		// Master missions (of a category and chapter, when given) with the player's record.
		private List<object> Missions(PlayerState me, string category, string chapterId)
		{
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("missions"))
			{
				if (category != null && (S(row, "Category") != category || S(row, "ChapterId") != chapterId))
				{
					continue;
				}
				Dictionary<string, object> mission = Copy(row);
				Dictionary<string, object> record = Record(me, S(row, "Id"));
				mission["ClearCount"] = record["ClearCount"];
				mission["PlayCount"] = record["PlayCount"];
				mission["ClearRank"] = record["ClearRank"];
				list.Add(mission);
			}
			return list;
		}
	}
}
