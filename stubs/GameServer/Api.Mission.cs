// Stand-in for the game's server: missions (start, end, retire, continue, rewards), supporters, helpers, ranking, achievements, gasoline.
using System;
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		// Uses the mission's gasoline and sends out the supporter.
		// StartMissionResponse: Stages [{Boss}], Conditions, Enemies, Bosses, Gimmicks, WeaponSkills,
		// Result {Data, Mission {ShortName, Id}, Status, CurrentCostume {CostumeList}, CurrentWeapon, CurrentBike}.
		public Dictionary<string, object> StartMission(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string missionId = S(post, "missionId");
			Dictionary<string, object> mission = MasterRow("missions", "Id", missionId, ErrorCode.Error_Mission_Not_Exist);
			string eventMissionId = S(post, "eventMissionId");
			string eventId = null;
			if (eventMissionId != "")
			{
				eventId = S(MasterRow("eventMissions", "EventMissionId", eventMissionId, ErrorCode.Error_Mission_Not_Exist), "EventId");
			}
			Dictionary<string, object> supporter = null;
			if (S(post, "userSupporterId") != "")
			{
				supporter = Find(me.Supporters, "Id", S(post, "userSupporterId"), ErrorCode.Error_Supporter_Not_Exist);
				if (DateTime.Parse(S(supporter, "SortieTime")) > DateTime.Now)
				{
					throw new ApiError(ErrorCode.Error_Supporter_Unable_Sortie);
				}
			}
			Spend(me, "Gasoline", L(mission, "Gasoline"), ErrorCode.Error_Stamina_Not_Enough);
			if (supporter != null)
			{
				supporter["SortieTime"] = DateTime.Now.AddMinutes(L(m_Master.Section("settings"), "SupporterSortieMinutes")).ToString("yyyy-MM-dd HH:mm:ss");
			}
			me.CurrentMission = missionId;
			me.CurrentEventMission = eventMissionId;
			if (eventId != null && !me.UserEvents.ContainsKey(eventId))
			{
				me.UserEvents[eventId] = Reply("MissionClearedAt", null);
			}
			me.CurrentSupporter = supporter == null ? null : S(supporter, "Id");
			me.Continued = false;

			List<object> stages = new List<object>();
			List<object> bosses = new List<object>();
			foreach (object bossId in List(mission, "BossList"))
			{
				Dictionary<string, object> boss = MasterRow("bosses", "Id", bossId, ErrorCode.Error_Mission_Not_Exist);
				// The stage's Boss model reads its fields under lowerCamel names.
				Dictionary<string, object> stageBoss = new Dictionary<string, object>();
				foreach (KeyValuePair<string, object> field in boss)
				{
					stageBoss[char.ToLowerInvariant(field.Key[0]) + field.Key.Substring(1)] = field.Value;
				}
				stages.Add(Reply(JsonKey.BOSS, stageBoss));
				bosses.Add(boss);
			}
			List<object> conditions = new List<object>();
			List<object> data = new List<object>();
			foreach (Dictionary<string, object> condition in MasterData.Rows(mission["Conditions"]))
			{
				conditions.Add(Reply(JsonKey.TARGET_ID, condition["TargetId"], JsonKey.NEED_VALUE, condition["NeedValue"], JsonKey.CLEAR_MISSION_TYPE, condition["ConditionType"]));
				data.Add(Reply("missionType", condition["ConditionType"], "targetId", S(condition, "TargetId"), "conditionValue", condition["NeedValue"]));
			}
			Dictionary<string, object> weapon = Find(me.Weapons, "Id", me.User["EquipWeaponId"], ErrorCode.Error_Weapon_Not_Exist);
			List<object> skills = new List<object>();
			foreach (Dictionary<string, object> skill in MasterData.Rows(weapon["WeaponSkills"]))
			{
				if ((bool)skill["IsRelease"])
				{
					skills.Add(Reply(JsonKey.SKILL_TYPE, skill["Type"], JsonKey.ACTUAL_SKILL_VALUE, skill["SkillValue"]));
				}
			}
			Dictionary<string, object> result = Reply(JsonKey.DATA, data,
				JsonKey.MISSION, Reply(JsonKey.SHORT_MANE, mission["ShortName"], JsonKey.ID, long.Parse(missionId)),
				JsonKey.STATUS, L(Record(me, missionId), "ClearCount") == 0 ? 0L : 1L,
				JsonKey.CURRENT_COSTUME, Reply(JsonKey.COSTUME_LIST, new List<object> { Find(me.Costumes, "Id", me.User["EquipCostumeId"], ErrorCode.Error_Invalid_Params) }),
				JsonKey.CURRENT_WEAPON, weapon,
				JsonKey.CURRENT_BIKE, Find(me.Bikes, "Id", me.User["EquipBikeId"], ErrorCode.Error_Bike_Not_Exist));
			return Reply("Stages", stages, "Conditions", conditions, "Enemies", mission["Enemies"], "Bosses", bosses, "Gimmicks", mission["Gimmicks"],
				"WeaponSkills", skills, JsonKey.RESULT, result);
		}

		// The cleared mission's rewards: gil, experience (user and the equipped materia), the
		// first-clear and clear gifts into the gift box, the event points, the supporter's experience.
		// EndMissionResponse: IsLevelUp, ClearRank, HitPocket, Supporter, RewardList, RoulettePockets,
		// IsItemBonus, ItemBonus, MissionPoint, AddMissionPoint, AddGil, AddExperience, AddMateriaExperience,
		// PreLevel, PreExperience, PreNextExperience, LevelUpHistory, MateriaParams, TotalScore, MaxTotalScore, ScoreDetails.
		public Dictionary<string, object> EndMission(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string missionId = S(post, "missionId");
			if (me.CurrentMission == null || me.CurrentMission != missionId)
			{
				throw new ApiError(ErrorCode.Error_End_Mission_Parameter_Invalid);
			}
			Dictionary<string, object> mission = MasterRow("missions", "Id", missionId, ErrorCode.Error_Mission_Not_Exist);
			Dictionary<string, object> settings = m_Master.Section("settings");
			Dictionary<string, object> record = Record(me, missionId);
			bool first = L(record, "ClearCount") == 0;
			record["PlayCount"] = L(record, "PlayCount") + 1;
			record["ClearCount"] = L(record, "ClearCount") + 1;

			// Score: enemies and bosses defeated, and the time left of the mission's limit.
			List<object> details = new List<object>();
			long enemyScore = L(post, "defeatedEnemyCount") * L(settings, "EnemyScore");
			long bossScore = L(post, "defeatedBossCount") * L(settings, "BossScore");
			long timeScore = Math.Max(0, L(mission, "TimeLimit") - L(post, "clearTime")) * L(settings, "TimeScore");
			details.Add(Reply("Type", 0L, "Score", enemyScore, "MaxScore", L(mission, "EnemyCount") * L(settings, "EnemyScore")));
			details.Add(Reply("Type", 1L, "Score", bossScore, "MaxScore", List(mission, "BossList").Count * L(settings, "BossScore")));
			details.Add(Reply("Type", 2L, "Score", timeScore, "MaxScore", L(mission, "TimeLimit") * L(settings, "TimeScore")));
			long total = enemyScore + bossScore + timeScore;
			record["Score"] = Math.Max(L(record, "Score"), total);
			// Rank 3, 2 or 1 by the damage taken.
			long rank = L(post, "damagedRate") <= L(settings, "Rank3DamagedRate") ? 3 : L(post, "damagedRate") <= L(settings, "Rank2DamagedRate") ? 2 : 1;
			record["ClearRank"] = Math.Max(L(record, "ClearRank"), rank);

			// The gifts given, and the same as the client's clear reward rows (reward).
			List<object> rewards = new List<object>();
			List<object> reward = new List<object>();
			foreach (string gifts in new string[] { "FirstGifts", "ClearGifts" })
			{
				foreach (Dictionary<string, object> row in MasterData.Rows(first || gifts == "ClearGifts" ? mission[gifts] : new List<object>()))
				{
					rewards.Add(NewGift(me, row));
					reward.Add(Reply("ItemId", row["ItemId"], "Name", row["Name"], "Count", row["Count"], "Rarity", row["Rarity"],
						"MissionId", missionId, "IsFirst", gifts == "FirstGifts", "AssetName", row["AssetName"]));
				}
			}
			me.User["Gil"] = L(me.User, "Gil") + L(mission, "Gil");

			long preLevel = L(me.User, "Level");
			long preExp = L(me.User, "Exp");
			long preNext = L(me.User, "NextExp");
			me.User["Exp"] = preExp + L(mission, "Experience");
			List<object> levelUps = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("userLevels"))
			{
				if (L(row, "Level") > preLevel && L(row, "Exp") <= L(me.User, "Exp"))
				{
					levelUps.Add(Reply("Level", row["Level"], "MaxGasoline", row["MaxGasoline"], "MaxFriend", row["MaxFriend"]));
					me.User["Level"] = row["Level"];
					me.User["MaxGasoline"] = row["MaxGasoline"];
					me.User["LimitedFriendCount"] = row["MaxFriend"];
					me.User["Gasoline"] = Math.Max(L(me.User, "Gasoline"), L(row, "MaxGasoline"));
				}
			}
			me.User["NextExp"] = L(UserLevel(L(me.User, "Exp")), "NextExp");

			List<object> materiaParams = new List<object>();
			Dictionary<string, object> weapon = Find(me.Weapons, "Id", me.User["EquipWeaponId"], ErrorCode.Error_Weapon_Not_Exist);
			for (int slot = 1; slot <= 4; slot++)
			{
				string id = S(weapon, "EquippedMateriaId" + slot);
				Dictionary<string, object> materia = me.Materias.Find(row => S(row, "Id") == id);
				if (materia == null)
				{
					continue;
				}
				Dictionary<string, object> growth = Reply("Id", materia["Id"], "MateriaId", materia["MateriaId"], "AssetBundleName", materia["AssetBundleName"],
					"PreLevel", materia["Level"], "PreExperience", materia["Exp"], "PreEffectValue", materia["EffectValue"]);
				long before = L(materia, "Level");
				SetMateriaExp(materia, L(materia, "Exp") + L(mission, "MateriaExperience"));
				List<object> history = new List<object>();
				for (long level = before + 1; level <= L(materia, "Level"); level++)
				{
					history.Add(Reply("Level", level, "EffectValue", L(materia, "BaseEffectValue") + L(materia, "EffectValueUp") * (level - 1)));
				}
				growth["Level"] = materia["Level"];
				growth["Experience"] = materia["Exp"];
				growth["NextExperience"] = materia["NextExp"];
				growth["LevelUpHistory"] = history;
				materiaParams.Add(growth);
			}

			long addPoint = me.CurrentEventMission != "" ? L(mission, "MissionPoint") : 0;
			me.EventPoint += addPoint;
			if (me.CurrentEventMission != "")
			{
				me.UserEvents[S(m_Master.Row("eventMissions", "EventMissionId", me.CurrentEventMission), "EventId")]["MissionClearedAt"] = Now();
			}
			List<object> supporters = new List<object>();
			if (me.CurrentSupporter != null)
			{
				Dictionary<string, object> supporter = Find(me.Supporters, "Id", me.CurrentSupporter, ErrorCode.Error_Supporter_Not_Exist);
				supporter["Exp"] = L(supporter, "Exp") + L(settings, "SupporterExp");
				while (L(supporter, "Exp") >= L(supporter, "NextExp"))
				{
					supporter["Level"] = L(supporter, "Level") + 1;
					supporter["NextExp"] = L(supporter, "NextExp") * 2;
				}
				supporters.Add(supporter);
			}
			me.CurrentMission = null;
			me.CurrentSupporter = null;
			// The roulette's ten pockets hold the mission's lottery rewards in their order (the next
			// round one more of each); the hit is drawn by their weights. A pocket whose item the
			// ride got (getItemCount, one count a pocket) holds a treasure of that many more, the
			// item bonus.
			List<object> pockets = new List<object>();
			List<object> bonus = new List<object>();
			List<object> got = List(post, "getItemCount");
			List<Dictionary<string, object>> lottery = MasterData.Rows(mission["LotteryRewards"]);
			long[] weights = new long[10];
			long weight = 0;
			for (int i = 0; i < 10; i++)
			{
				Dictionary<string, object> item = MasterRow("items", "ItemId", lottery[i % lottery.Count]["id"], ErrorCode.Error_Item_Not_Exists);
				weights[i] = L(lottery[i % lottery.Count], "weight");
				weight += weights[i];
				pockets.Add(Reply("ItemId", item["ItemId"], "Type", item["Type"], "Count", 1L + i / lottery.Count, "Rarity", item["Rarity"], "Name", item["Name"], "Pocket", (long)i));
				if (i < got.Count && Convert.ToInt64(got[i]) > 0)
				{
					bonus.Add(Reply("ItemId", item["ItemId"], "Type", item["Type"], "Count", 1L + i / lottery.Count + Convert.ToInt64(got[i]), "Rarity", item["Rarity"], "Name", item["Name"], "Pocket", (long)i));
				}
			}
			long hit = 0;
			for (long draw = me.Random.Next((int)weight); draw >= weights[hit]; hit++)
			{
				draw -= weights[hit];
			}
			me.DrawnPocket = (Dictionary<string, object>)pockets[(int)hit];
			me.ItemBonus = bonus;
			foreach (Dictionary<string, object> treasure in bonus)
			{
				if (L(treasure, "Pocket") == hit)
				{
					me.DrawnPocket = treasure;
				}
			}
			return Reply("IsLevelUp", levelUps.Count > 0, "ClearRank", rank, "HitPocket", hit, "Supporter", supporters, "RewardList", rewards, "reward", reward,
				"RoulettePockets", pockets, "IsItemBonus", bonus.Count > 0, "ItemBonus", bonus,
				"MissionPoint", me.EventPoint, "AddMissionPoint", addPoint, "AddGil", mission["Gil"], "AddExperience", mission["Experience"],
				"AddMateriaExperience", mission["MateriaExperience"], "PreLevel", preLevel, "PreExperience", preExp, "PreNextExperience", preNext,
				"LevelUpHistory", levelUps, "MateriaParams", materiaParams, "TotalScore", total, "MaxTotalScore", record["Score"], "ScoreDetails", details);
		}

		// The mission ends unfinished; the gasoline stays used.
		public Dictionary<string, object> RetireMission(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			if (me.CurrentMission == null || me.CurrentMission != S(post, "missionId"))
			{
				throw new ApiError(ErrorCode.Error_Mission_Not_Exist);
			}
			Record(me, me.CurrentMission)["PlayCount"] = L(Record(me, me.CurrentMission), "PlayCount") + 1;
			me.CurrentMission = null;
			me.CurrentSupporter = null;
			return Reply();
		}

		// Going on after a defeat costs crystals.
		public Dictionary<string, object> ContinueMission(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			if (me.CurrentMission == null)
			{
				throw new ApiError(ErrorCode.Error_Mission_Not_Exist);
			}
			Spend(me, "Crystal", L(m_Master.Section("settings"), "ContinueMissionGem"), ErrorCode.Error_Crystal_Not_Enough);
			me.Continued = true;
			return Reply();
		}

		// The items taken from the pockets of a cleared mission: rewards and itemBonus are
		// [{ItemId, ItemCount, Pocket, ItemType}]. AddRewardResponse: reward, itemBonus1.
		public Dictionary<string, object> AddReward(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> record;
			if (!me.Missions.TryGetValue(S(post, "missionId"), out record) || L(record, "ClearCount") == 0)
			{
				throw new ApiError(ErrorCode.Error_Add_Reward_Invalid);
			}
			// Only the pocket EndMission drew and the treasures of its item bonus are given, once.
			List<object> reward = Take(me, post, "rewards", new List<object> { me.DrawnPocket });
			List<object> itemBonus = Take(me, post, "itemBonus", me.ItemBonus);
			me.DrawnPocket = null;
			me.ItemBonus = new List<object>();
			return Reply("reward", reward, "itemBonus1", itemBonus);
		}

		// The posted items (ItemId, Pocket) of those EndMission gave, each given once.
		private List<object> Take(PlayerState me, Dictionary<string, object> post, string key, List<object> given)
		{
			List<object> taken = new List<object>();
			foreach (Dictionary<string, object> row in MasterData.Rows(post.ContainsKey(key) ? post[key] : new List<object>()))
			{
				Dictionary<string, object> pocket = (Dictionary<string, object>)given.Find(p => p != null && S((Dictionary<string, object>)p, "ItemId") == S(row, "ItemId") && L((Dictionary<string, object>)p, "Pocket") == L(row, "Pocket"));
				if (pocket == null)
				{
					throw new ApiError(ErrorCode.Error_Add_Reward_Invalid);
				}
				given.Remove(pocket);
				taken.Add(Copy(AddItem(me, S(pocket, "ItemId"), L(pocket, "Count"))));
			}
			return taken;
		}

		// Fills the gasoline for crystals.
		public Dictionary<string, object> RecoveryLife(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			if (L(me.User, "Gasoline") >= L(me.User, "MaxGasoline"))
			{
				throw new ApiError(ErrorCode.Error_Gasoline_Already_Full);
			}
			Spend(me, "Crystal", L(m_Master.Section("settings"), "RecoverGasolineGem"), ErrorCode.Error_Crystal_Not_Enough);
			me.User["Gasoline"] = me.User["MaxGasoline"];
			return Reply("Result", UserView(me));
		}

		// A supporter back from a sortie at once, for crystals. RecoverySupporterResponse: Result.
		public Dictionary<string, object> RecoverySupporter(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> supporter = Find(me.Supporters, "Id", S(post, "userSupporterId"), ErrorCode.Error_Supporter_Not_Exist);
			Spend(me, "Crystal", L(m_Master.Section("settings"), "RecoverSupporterGem"), ErrorCode.Error_Crystal_Not_Enough);
			supporter["SortieTime"] = Now();
			return Reply("Result", supporter);
		}

		// A talk uses AP and brings the supporter nearer its next level.
		public Dictionary<string, object> TalkSupporter(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> supporter = Find(me.Supporters, "Id", S(post, "userSupporterId"), ErrorCode.Error_Supporter_Not_Exist);
			Spend(me, "AP", L(supporter, "TalkAP"), ErrorCode.Error_Invalid_Params);
			supporter["TalkTime"] = Now();
			supporter["TalkCountUntilLevelUp"] = L(supporter, "TalkCountUntilLevelUp") - 1;
			if (L(supporter, "TalkCountUntilLevelUp") <= 0)
			{
				supporter["Level"] = L(supporter, "Level") + 1;
				supporter["TalkCountUntilLevelUp"] = L(m_Master.Section("settings"), "TalksPerSupporterLevel");
			}
			return Reply("Result", supporter);
		}

		public Dictionary<string, object> GetSupporterList(Dictionary<string, object> post)
		{
			return Reply("Result", Me().Supporters);
		}

		public Dictionary<string, object> GetSupporter(Dictionary<string, object> post)
		{
			return Reply("Result", Find(Me().Supporters, "Id", S(post, "supporterId"), ErrorCode.Error_Supporter_Not_Exist));
		}

		// The supporter's skills, IsLearned once its level reaches the skill's NeedFriendlyLevel.
		public Dictionary<string, object> GetSupporterSkillList(Dictionary<string, object> post)
		{
			return Reply("Result", SupporterRows(post, "supporterSkills", -1));
		}

		// The skills that open at the friendly level given.
		public Dictionary<string, object> GetSupporterOpenSkillList(Dictionary<string, object> post)
		{
			return Reply("Result", SupporterRows(post, "supporterSkills", L(post, "friendryLevel")));
		}

		// The supporter's talks of the state given, up to the friendly level given.
		public Dictionary<string, object> GetSupporterTalkList(Dictionary<string, object> post)
		{
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> talk in SupporterRows(post, "supporterTalks", -1))
			{
				if (L(talk, "FriendlyLevel") <= L(post, "friendryLevel") && L(talk, "TalkState") == L(post, "talkState"))
				{
					list.Add(talk);
				}
			}
			return Reply("Result", list);
		}

		// The master rows of an owned supporter (all, or those of one friendly level).
		private List<object> SupporterRows(Dictionary<string, object> post, string table, long level)
		{
			Dictionary<string, object> supporter = Find(Me().Supporters, "Id", S(post, "supporterId"), ErrorCode.Error_Supporter_Not_Exist);
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table(table))
			{
				if (S(row, "SupporterId") != S(supporter, "SupporterId") || (level >= 0 && L(row, "NeedFriendlyLevel") != level))
				{
					continue;
				}
				Dictionary<string, object> copy = Copy(row);
				if (row.ContainsKey("NeedFriendlyLevel"))
				{
					copy["Id"] = row["SupporterSkillId"];
					copy["IsLearned"] = L(supporter, "Level") >= L(row, "NeedFriendlyLevel");
					copy["IsNowUse"] = S(supporter, "Skill1") == S(row, "SupporterSkillId") || S(supporter, "Skill2") == S(row, "SupporterSkillId");
				}
				list.Add(copy);
			}
			return list;
		}

		// The other players who can help: friends first. GetAssistantResponse: AssistantList
		// [{helperUser, OtherUserMateriaList}].
		public Dictionary<string, object> GetAssistant(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<Dictionary<string, object>> users = m_Master.Table("users");
			users.Sort((a, b) => (me.Friends.Contains(S(b, "UserId")) ? 1 : 0) - (me.Friends.Contains(S(a, "UserId")) ? 1 : 0));
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> user in users)
			{
				list.Add(Reply("helperUser", OtherUser(user), "OtherUserMateriaList", user["Materia"]));
			}
			return Reply("AssistantList", list);
		}

		// The ranking of the other players' scores and the player's event points, for the event of
		// that type (the client's EventInfo knows its type as EventMenuType).
		// GetRankingResponse: RankingList [{EventId, EventType, RankingNo, RankingValue, UserId, Name, Level, IconId}].
		public Dictionary<string, object> GetRanking(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> info = m_Master.Row("events", "EventMenuType", L(post, "eventType"));
			if (info == null)
			{
				throw new ApiError(ErrorCode.Error_Event_Time_Over);
			}
			List<Dictionary<string, object>> entries = new List<Dictionary<string, object>>();
			foreach (Dictionary<string, object> user in m_Master.Table("users"))
			{
				entries.Add(Reply("UserId", user["UserId"], "Name", user["Name"], "Level", user["Level"], "IconId", user["IconId"], "RankingValue", L(user, "Score")));
			}
			entries.Add(Reply("UserId", me.User["UserId"], "Name", me.User["Name"], "Level", me.User["Level"], "IconId", me.User["IconId"], "RankingValue", me.EventPoint));
			entries.Sort((a, b) => L(b, "RankingValue").CompareTo(L(a, "RankingValue")));
			List<object> list = new List<object>();
			for (int i = (int)L(post, "offset"); i < entries.Count && list.Count < L(post, "limit"); i++)
			{
				Dictionary<string, object> entry = entries[i];
				entry["EventId"] = info["Id"];
				entry["EventType"] = L(post, "eventType");
				entry["RankingNo"] = i + 1;
				list.Add(entry);
			}
			return Reply("RankingList", list, "Result", list);
		}

		// Every achievement with the player's count toward it, reached and received.
		public Dictionary<string, object> GetAchievementList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("achievements"))
			{
				Dictionary<string, object> achievement = Copy(row);
				achievement["CurrentCount"] = Math.Min(AchievementCount(me, row), L(row, "ConditionCount"));
				achievement["IsClear"] = AchievementCount(me, row) >= L(row, "ConditionCount");
				achievement["IsReceipt"] = me.Achievements.Contains(S(row, "Id"));
				list.Add(achievement);
			}
			return Reply("Result", list);
		}

		// An achievement reached (missions cleared, user level or friends) gives its AP once.
		// ReceiveAchievementResponse: ap (the achievement's id).
		public Dictionary<string, object> ReceiveAchievement(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string id = S(post, "achievementId");
			Dictionary<string, object> achievement = MasterRow("achievements", "Id", id, ErrorCode.Error_Achievement_Not_Yet_Achieved);
			if (AchievementCount(me, achievement) < L(achievement, "ConditionCount"))
			{
				throw new ApiError(ErrorCode.Error_Achievement_Not_Yet_Achieved);
			}
			if (!me.Achievements.Add(id))
			{
				throw new ApiError(ErrorCode.Error_Achievement_Arleady_Receipt);
			}
			me.User["AP"] = L(me.User, "AP") + L(achievement, "Point");
			return Reply("ap", long.Parse(id));
		}

		private static long AchievementCount(PlayerState me, Dictionary<string, object> achievement)
		{
			switch (S(achievement, "Counts"))
			{
			case "clear":
				long cleared = 0;
				foreach (Dictionary<string, object> record in me.Missions.Values)
				{
					cleared += L(record, "ClearCount") > 0 ? 1 : 0;
				}
				return cleared;
			case "level":
				return L(me.User, "Level");
			case "friend":
				return me.Friends.Count;
			}
			return 0;
		}

		private static Dictionary<string, object> Record(PlayerState me, string missionId)
		{
			Dictionary<string, object> record;
			if (!me.Missions.TryGetValue(missionId, out record))
			{
				record = Reply("PlayCount", 0L, "ClearCount", 0L, "ClearRank", 0L, "Score", 0L);
				me.Missions[missionId] = record;
			}
			return record;
		}
	}
}
