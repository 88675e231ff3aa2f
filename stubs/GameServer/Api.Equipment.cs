// Stand-in for the game's server: weapons, bikes, materia and materials (list, equip, favourite, create, strengthen, over-limit, evolve, decompose, sell, library, where to get).
using System;
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		// The owned weapons (only one when userWeaponId is given; listType 2: those that can be spent
		// as material, neither equipped nor protected), EnableStrengthen below their limit.
		public Dictionary<string, object> GetWeaponList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> weapon in me.Weapons.FindAll(row => (!post.ContainsKey("userWeaponId") || S(row, "Id") == S(post, "userWeaponId"))
				&& (S(post, "listType") != "2" || (S(me.User, "EquipWeaponId") != S(row, "Id") && !(bool)row["Protected"]))))
			{
				weapon["EnableStrengthen"] = L(weapon, "Level") < L(weapon, "LimitLevel");
				list.Add(weapon);
			}
			return Reply("Result", list);
		}

		public Dictionary<string, object> ChangeEquipWeapon(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> weapon = Find(me.Weapons, "Id", S(post, "userWeaponId"), ErrorCode.Error_Weapon_Not_Exist);
			me.User["EquipWeaponId"] = weapon["Id"];
			return Reply("Result", weapon);
		}

		public Dictionary<string, object> ChangeEquipBike(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> bike = Find(me.Bikes, "Id", S(post, "userBikeId"), ErrorCode.Error_Bike_Not_Exist);
			foreach (Dictionary<string, object> other in me.Bikes)
			{
				other["Equipped"] = other == bike;
			}
			me.User["EquipBikeId"] = bike["Id"];
			return Reply("Result", bike);
		}

		// The materia ids in slot order (Materia.EmptyMateriaId for an empty slot); a materia set on
		// another weapon moves to this one.
		public Dictionary<string, object> ChangeEquipMateria(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> weapon = Find(me.Weapons, "Id", S(post, "weaponId"), ErrorCode.Error_Weapon_Not_Exist);
			List<object> ids = List(post, "materiaIds");
			if (ids.Count > L(weapon, "UnlockMateriaSlotNum"))
			{
				throw new ApiError(ErrorCode.Error_Equip_Materia_Invalid_Count);
			}
			List<Dictionary<string, object>> materias = new List<Dictionary<string, object>>();
			foreach (object id in ids)
			{
				materias.Add(Convert.ToString(id) == Rebirth1.Model.Materia.EmptyMateriaId ? null : Find(me.Materias, "Id", id, ErrorCode.Error_Equip_Materia_Not_Exist));
			}
			for (int slot = 1; slot <= 4; slot++)
			{
				string old = S(weapon, "EquippedMateriaId" + slot);
				Dictionary<string, object> materia = me.Materias.Find(row => S(row, "Id") == old);
				if (materia != null)
				{
					materia["IsEquipped"] = false;
				}
				weapon["EquippedMateriaId" + slot] = "";
				weapon["MateriaPerformance" + slot] = 0L;
			}
			for (int i = 0; i < materias.Count; i++)
			{
				if (materias[i] == null)
				{
					continue;
				}
				foreach (Dictionary<string, object> other in me.Weapons)
				{
					for (int slot = 1; slot <= 4; slot++)
					{
						if (S(other, "EquippedMateriaId" + slot) == S(materias[i], "Id"))
						{
							other["EquippedMateriaId" + slot] = "";
							other["MateriaPerformance" + slot] = 0L;
						}
					}
				}
				materias[i]["IsEquipped"] = true;
				weapon["EquippedMateriaId" + (i + 1)] = materias[i]["Id"];
				weapon["MateriaPerformance" + (i + 1)] = materias[i]["EffectValue"];
			}
			return Reply("Result", weapon);
		}

		public Dictionary<string, object> ChangeFavoriteWeapon(Dictionary<string, object> post)
		{
			Dictionary<string, object> weapon = Find(Me().Weapons, "Id", S(post, "targetWeaponId"), ErrorCode.Error_Weapon_Not_Exist);
			weapon["Protected"] = !(bool)weapon["Protected"];
			return Reply("Result", weapon);
		}

		public Dictionary<string, object> ChangeFavoriteBike(Dictionary<string, object> post)
		{
			Dictionary<string, object> bike = Find(Me().Bikes, "Id", S(post, "targetBikeId"), ErrorCode.Error_Bike_Not_Exist);
			bike["Protected"] = !(bool)bike["Protected"];
			return Reply("Result", bike);
		}

		public Dictionary<string, object> ChangeProtectedMateria(Dictionary<string, object> post)
		{
			Dictionary<string, object> materia = Find(Me().Materias, "Id", S(post, "targetMateriaId"), ErrorCode.Error_Materia_Not_Exist);
			materia["Protected"] = !(bool)materia["Protected"];
			return Reply("Result", materia);
		}

		// A weapon from an unlocked recipe: its gil and materials are used.
		// CreateWeaponResponse: Result, IsGreatSuccess.
		public Dictionary<string, object> CreateWeapon(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string recipeId = S(post, "defWeaponId");
			Dictionary<string, object> recipe = MasterRow("unlockWeapons", "Id", recipeId, ErrorCode.Error_Create_Material_Not_Exists);
			if (!me.UnlockWeapons.Contains(recipeId))
			{
				throw new ApiError(ErrorCode.Error_Create_Material_Not_Exists);
			}
			CheckLimit(me.Weapons, me, "LimitedWeaponCount", ErrorCode.Error_Over_Weapon_Count);
			UseItems(me, List(recipe, "Materials"), "materialId", "count");
			Spend(me, "Gil", L(recipe, "CreateCost"), ErrorCode.Error_Gil_Not_Enough);
			Dictionary<string, object> weapon = NewWeapon(me, S(recipe, "WeaponId"));
			bool great = GreatSuccess(me);
			SetWeaponLevel(weapon, great ? 2 : 1);
			return Reply("Result", weapon, "IsGreatSuccess", great);
		}

		// CreateBikeResponse: Result.
		public Dictionary<string, object> CreateBike(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string recipeId = S(post, "bikeId");
			Dictionary<string, object> recipe = MasterRow("unlockBikes", "Id", recipeId, ErrorCode.Error_Create_Material_Not_Exists);
			if (!me.UnlockBikes.Contains(recipeId))
			{
				throw new ApiError(ErrorCode.Error_Create_Material_Not_Exists);
			}
			CheckLimit(me.Bikes, me, "LimitedBikeCount", ErrorCode.Error_Over_Bike_Count);
			UseItems(me, List(recipe, "Materials"), "materialId", "count");
			Spend(me, "Gil", L(recipe, "CreateCost"), ErrorCode.Error_Gil_Not_Enough);
			return Reply("Result", NewBike(me, S(recipe, "BikeId")));
		}

		// StrengthenWeaponResponse: Result, cutMaterialFlag (no material was used), FeverInfo.
		public Dictionary<string, object> StrengthenWeapon(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> weapon = Find(me.Weapons, "Id", S(post, "userWeaponId"), ErrorCode.Error_Weapon_Not_Exist);
			if (L(weapon, "Level") >= L(weapon, "LimitLevel"))
			{
				throw new ApiError(ErrorCode.Error_Strengthen_Weapon_Limited);
			}
			UseItems(me, List(weapon, "StrengthenMaterials"), "ItemId", "Count");
			Spend(me, "Gil", L(weapon, "StrengthenCost"), ErrorCode.Error_Gil_Not_Enough);
			SetWeaponLevel(weapon, L(weapon, "Level") + 1);
			return Reply("Result", weapon, "cutMaterialFlag", List(weapon, "StrengthenMaterials").Count == 0, JsonKey.FEVER_INFO, FeverInfo());
		}

		// StrengthenBikeResponse: StrengthenedBike, great_success, strengthenPattern, FeverInfo.
		public Dictionary<string, object> StrengthenBike(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> bike = Find(me.Bikes, "Id", S(post, "userBikeId"), ErrorCode.Error_Bike_Not_Exist);
			if (L(bike, "Level") >= L(bike, "LimitLevel"))
			{
				throw new ApiError(ErrorCode.Error_Strengthen_Bike_Limited);
			}
			// The materials sent must be the ones the bike needs.
			List<object> sent = List(post, "materials");
			if (List(bike, "StrengthenMaterials").Exists(need => !sent.Contains(S((Dictionary<string, object>)need, "ItemId"))))
			{
				throw new ApiError(ErrorCode.Error_Material_Not_Enough);
			}
			UseItems(me, List(bike, "StrengthenMaterials"), "ItemId", "Count");
			Spend(me, "Gil", L(bike, "StrengthenCost"), ErrorCode.Error_Gil_Not_Enough);
			SetBikeLevel(bike, L(bike, "Level") + 1);
			bool great = GreatSuccess(me);
			return Reply("StrengthenedBike", bike, "great_success", great ? 1L : 0L, "strengthenPattern", great ? 2L : 1L, JsonKey.FEVER_INFO, FeverInfo());
		}

		// The other materia are used up for experience (more for the same element).
		// StrengthenMateriaResponse: StrengthenedMateria, FeverInfo.
		public Dictionary<string, object> StrengthenMateria(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> materia = Find(me.Materias, "Id", S(post, "materiaId1"), ErrorCode.Error_Materia_Not_Exist);
			List<Dictionary<string, object>> used = MaterialMateria(me, materia, List(post, "materiaIds"));
			Spend(me, "Gil", L(materia, "StrengthenCost") * used.Count, ErrorCode.Error_Gil_Not_Enough);
			SetMateriaExp(materia, L(materia, "Exp") + MateriaExp(materia, used));
			foreach (Dictionary<string, object> row in used)
			{
				me.Materias.Remove(row);
			}
			return Reply("StrengthenedMateria", materia, JsonKey.FEVER_INFO, FeverInfo());
		}

		// Two of the same materia at their highest level make the next one.
		// EvolveMateriaResponse: EvolveMateria (and Result), great_success, FeverInfo.
		public Dictionary<string, object> EvolveMateria(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> materia = Find(me.Materias, "Id", S(post, "materiaId1"), ErrorCode.Error_Materia_Not_Exist);
			Dictionary<string, object> material = Find(me.Materias, "Id", S(post, "materiaId2"), ErrorCode.Error_Materia_Evolve_Material_Info_Not_Exists);
			if (material == materia || S(material, "MateriaId") != S(materia, "MateriaId") || S(materia, "EvolveTo") == ""
				|| L(materia, "Level") < L(materia, "MaxLevel") || L(material, "Level") < L(material, "MaxLevel"))
			{
				throw new ApiError(ErrorCode.Error_Not_Target_Evolve_Materia);
			}
			if ((bool)material["IsEquipped"] || (bool)material["Protected"])
			{
				throw new ApiError(ErrorCode.Error_Materia_Evolve_Material_Not_Enough);
			}
			Spend(me, "Gil", L(materia, "EvolveCost"), ErrorCode.Error_Gil_Not_Enough);
			me.Materias.Remove(material);
			Dictionary<string, object> evolved = Evolved(materia);
			materia.Clear();
			foreach (KeyValuePair<string, object> pair in evolved)
			{
				materia[pair.Key] = pair.Value;
			}
			me.MateriaLibrary.Add(S(materia, "MateriaId"));
			return Reply("EvolveMateria", materia, "Result", materia, "great_success", GreatSuccess(me) ? 1L : 0L, JsonKey.FEVER_INFO, FeverInfo());
		}

		// A second weapon of the same kind raises the level limit.
		// OverLimitWeaponResponse: OverLimitWeapon, FeverInfo.
		public Dictionary<string, object> OverLimitWeapon(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> weapon = Find(me.Weapons, "Id", S(post, "overLimitWeaponId"), ErrorCode.Error_Weapon_Not_Exist);
			Dictionary<string, object> material = Find(me.Weapons, "Id", S(post, "materialWeaponId"), ErrorCode.Error_Weapon_Material_Not_Exists);
			if (material == weapon || S(material, "WeaponId") != S(weapon, "WeaponId") || L(weapon, "OverLimitLevel") >= L(weapon, "MaxOverLimit")
				|| S(me.User, "EquipWeaponId") == S(material, "Id") || (bool)material["Protected"])
			{
				throw new ApiError(ErrorCode.Error_Over_Limit_Weapon_Failed);
			}
			Spend(me, "Gil", L(weapon, "OverLimitCost"), ErrorCode.Error_Gil_Not_Enough);
			RemoveWeapon(me, material);
			OverLimit(weapon);
			return Reply("OverLimitWeapon", weapon, JsonKey.FEVER_INFO, FeverInfo());
		}

		// OverLimitBikeResponse: OverLimitBike, great_success, FeverInfo.
		public Dictionary<string, object> OverLimitBike(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> bike = Find(me.Bikes, "Id", S(post, "overLimitBikeId"), ErrorCode.Error_Bike_Not_Exist);
			Dictionary<string, object> material = Find(me.Bikes, "Id", S(post, "materialBikeId"), ErrorCode.Error_Bike_Material_Not_Exists);
			if (material == bike || S(material, "BikeId") != S(bike, "BikeId") || L(bike, "OverLimitLevel") >= L(bike, "MaxOverLimit")
				|| (bool)material["Equipped"] || (bool)material["Protected"])
			{
				throw new ApiError(ErrorCode.Error_Over_Limit_Bike_Failed);
			}
			Spend(me, "Gil", L(bike, "OverLimitCost"), ErrorCode.Error_Gil_Not_Enough);
			me.Bikes.Remove(material);
			OverLimit(bike);
			SetBikeLevel(bike, L(bike, "Level"));
			return Reply("OverLimitBike", bike, "great_success", GreatSuccess(me) ? 1L : 0L, JsonKey.FEVER_INFO, FeverInfo());
		}

		// DecomposeWeaponResponse: Materials, GreatSuccessProb (a great success doubles them).
		public Dictionary<string, object> DecomposeWeapon(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> weapon = Find(me.Weapons, "Id", S(post, "targetWeaponId"), ErrorCode.Error_Weapon_Not_Exist);
			if (S(me.User, "EquipWeaponId") == S(weapon, "Id"))
			{
				throw new ApiError(ErrorCode.Error_Equiped_Weapon_Decompose);
			}
			if ((bool)weapon["Protected"])
			{
				throw new ApiError(ErrorCode.Error_Invalid_Params);
			}
			RemoveWeapon(me, weapon);
			return Reply("Materials", Decompose(me, List(weapon, "DecomposeMaterials")), "GreatSuccessProb", GreatSuccessProb());
		}

		// DecomposeBikeResponse: Materials.
		public Dictionary<string, object> DecomposeBike(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> bike = Find(me.Bikes, "Id", S(post, "targetBikeId"), ErrorCode.Error_Bike_Not_Exist);
			if ((bool)bike["Equipped"])
			{
				throw new ApiError(ErrorCode.Error_Equiped_Bike_Decompose);
			}
			if ((bool)bike["Protected"])
			{
				throw new ApiError(ErrorCode.Error_Invalid_Params);
			}
			me.Bikes.Remove(bike);
			return Reply("Materials", Decompose(me, List(bike, "DecompositionMaterials")), "GreatSuccessProb", GreatSuccessProb());
		}

		// [{userMateriaId, count}]; Result: the gil after the sale.
		public Dictionary<string, object> SellMateria(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<Dictionary<string, object>> sold = new List<Dictionary<string, object>>();
			foreach (Dictionary<string, object> row in MasterData.Rows(post["materias"]))
			{
				Dictionary<string, object> materia = Find(me.Materias, "Id", S(row, "userMateriaId"), ErrorCode.Error_Materia_Not_Exist);
				if ((bool)materia["IsEquipped"] || (bool)materia["Protected"] || sold.Contains(materia))
				{
					throw new ApiError(ErrorCode.Error_Invalid_Params);
				}
				sold.Add(materia);
			}
			foreach (Dictionary<string, object> materia in sold)
			{
				me.Materias.Remove(materia);
				me.User["Gil"] = L(me.User, "Gil") + L(materia, "SellPrice");
			}
			return Reply("Result", me.User["Gil"]);
		}

		// [{possessionId, count}]; Result: the gil after the sale.
		public Dictionary<string, object> SellMaterial(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<Dictionary<string, object>> rows = MasterData.Rows(post["possessions"]);
			if (rows.Count == 0)
			{
				throw new ApiError(ErrorCode.Error_Sell_Material_Not_Selected);
			}
			foreach (Dictionary<string, object> row in rows)
			{
				Dictionary<string, object> item = Find(me.Items, "Id", S(row, "possessionId"), ErrorCode.Error_Sell_Material_Not_Exist);
				long count = L(row, "count");
				if (count < 1 || count > L(item, "Count"))
				{
					throw new ApiError(ErrorCode.Error_Sell_Material_Not_Exist);
				}
			}
			foreach (Dictionary<string, object> row in rows)
			{
				Dictionary<string, object> item = Find(me.Items, "Id", S(row, "possessionId"), ErrorCode.Error_Sell_Material_Not_Exist);
				me.User["Gil"] = L(me.User, "Gil") + L(item, "Price") * L(row, "count");
				UseItem(me, S(item, "ItemId"), L(row, "count"));
			}
			return Reply("Result", me.User["Gil"]);
		}

		// What strengthening, over-limit, evolution or creation would give, with no change.
		// id: an owned weapon, bike or materia, or a weapon or bike recipe; type: a
		// GameEnum.CustomExecuteType value, read by its name; addition: {materiaIds} for materia.
		// PreCompositionResponse: PreWeaponResult / PreBikeResult / PreMateriaResult, GreatSuccessProb, FeverInfo;
		// for a bike or materia also materials, is_enough_crystal (the gil covers the cost) and a materia's evolved result.
		// for a weapon also SuccessRate (every change here succeeds) and UsePrice (the gil it costs).
		public Dictionary<string, object> PreComposition(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string id = S(post, "id");
			string type = Enum.GetName(typeof(GameEnum.CustomExecuteType), (int)L(post, "type")) ?? "";
			Dictionary<string, object> addition = post.ContainsKey("addition") && post["addition"] is Dictionary<string, object> ? (Dictionary<string, object>)post["addition"] : new Dictionary<string, object>();
			Dictionary<string, object> reply = Reply("GreatSuccessProb", GreatSuccessProb(), JsonKey.FEVER_INFO, FeverInfo());
			Dictionary<string, object> weapon = me.Weapons.Find(row => S(row, "Id") == id);
			Dictionary<string, object> bike = me.Bikes.Find(row => S(row, "Id") == id);
			Dictionary<string, object> materia = me.Materias.Find(row => S(row, "Id") == id);
			if (weapon != null)
			{
				weapon = Copy(weapon);
				reply["UsePrice"] = type.Contains("Limit") ? weapon["OverLimitCost"] : weapon["StrengthenCost"];
				if (type.Contains("Limit"))
				{
					// An over-limit's preview: the weapon at the top of its new limit.
					OverLimit(weapon);
					SetWeaponLevel(weapon, L(weapon, "LimitLevel"));
				}
				else if (L(weapon, "Level") < L(weapon, "LimitLevel"))
				{
					SetWeaponLevel(weapon, L(weapon, "Level") + 1);
				}
				reply["PreWeaponResult"] = PreWeapon(weapon);
				reply["SuccessRate"] = 100L;
			}
			else if (bike != null)
			{
				bike = Copy(bike);
				if (type.Contains("Limit"))
				{
					OverLimit(bike);
				}
				else if (L(bike, "Level") < L(bike, "LimitLevel"))
				{
					SetBikeLevel(bike, L(bike, "Level") + 1);
				}
				reply["PreBikeResult"] = PreBike(bike);
				// materials: the strengthen materials, or one more bike of its kind to over-limit it.
				reply["materials"] = type.Contains("Limit") ? new List<object> { Reply("ItemId", bike["BikeId"], "Count", 1L, "AssetName", bike["AssetName"]) } : List(bike, "StrengthenMaterials");
				reply["is_enough_crystal"] = L(me.User, "Gil") >= L(bike, type.Contains("Limit") ? "OverLimitCost" : "StrengthenCost");
			}
			else if (materia != null)
			{
				Dictionary<string, object> pre = Copy(materia);
				if (addition.ContainsKey("materiaIds"))
				{
					SetMateriaExp(pre, L(pre, "Exp") + MateriaExp(pre, MaterialMateria(me, materia, List(addition, "materiaIds"))));
				}
				Dictionary<string, object> evolved = S(materia, "EvolveTo") == "" ? null : Evolved(materia);
				reply["PreMateriaResult"] = PreMateria(pre, evolved);
				// The evolution: its result, and one more materia of the kind as its material.
				reply["result"] = evolved;
				reply["materials"] = evolved == null ? new List<object>() : new List<object> { Reply("ItemId", materia["MateriaId"], "Count", 1L, "AssetName", materia["AssetName"]) };
				reply["is_enough_crystal"] = L(me.User, "Gil") >= L(materia, "EvolveCost");
			}
			else if (m_Master.Row("unlockWeapons", "Id", id) != null)
			{
				weapon = Copy(MasterRow("weapons", "WeaponId", m_Master.Row("unlockWeapons", "Id", id)["WeaponId"], ErrorCode.Error_Weapon_Not_Exist));
				weapon["OverLimitLevel"] = 0L;
				SetWeaponLevel(weapon, 1);
				reply["PreWeaponResult"] = PreWeapon(weapon);
				reply["SuccessRate"] = 100L;
				reply["UsePrice"] = m_Master.Row("unlockWeapons", "Id", id)["CreateCost"];
			}
			else if (m_Master.Row("unlockBikes", "Id", id) != null)
			{
				bike = Copy(MasterRow("bikes", "BikeId", m_Master.Row("unlockBikes", "Id", id)["BikeId"], ErrorCode.Error_Bike_Not_Exist));
				bike["OverLimitLevel"] = 0L;
				SetBikeLevel(bike, 1);
				reply["PreBikeResult"] = PreBike(bike);
			}
			else
			{
				throw new ApiError(ErrorCode.Error_Id_Not_Exists);
			}
			return reply;
		}

		// Result: the owned materia (only those of materiaIds or materiaId, when given; with
		// same_materia_id, those of its kind, and with for_evolution only the ones EvolveMateria
		// takes as its material; one page holds all).
		public Dictionary<string, object> GetMateriaList(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<string> ids = post.ContainsKey("materiaIds") ? List(post, "materiaIds").ConvertAll(id => Convert.ToString(id))
				: post.ContainsKey("materiaId") ? new List<string> { S(post, "materiaId") } : null;
			Dictionary<string, object> same = post.ContainsKey("same_materia_id") ? Find(me.Materias, "Id", S(post, "same_materia_id"), ErrorCode.Error_Materia_Not_Exist) : null;
			bool evolution = post.ContainsKey("for_evolution") && (bool)post["for_evolution"];
			return Reply("Result", me.Materias.FindAll(row => (ids == null || ids.Contains(S(row, "Id"))) && (same == null || S(row, "MateriaId") == S(same, "MateriaId"))
				&& (!evolution || (row != same && L(row, "Level") >= L(row, "MaxLevel") && !(bool)row["IsEquipped"] && !(bool)row["Protected"]))));
		}

		// Result: the owned materials.
		public Dictionary<string, object> GetMaterialList(Dictionary<string, object> post)
		{
			return Reply("Result", Me().Items);
		}

		// Result: the missions whose clear reward is the material, with their chapter and bosses.
		public Dictionary<string, object> GetWayOfTakeMaterialList(Dictionary<string, object> post)
		{
			Me();
			string itemId = S(post, "itemId");
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> mission in m_Master.Table("missions"))
			{
				if (!MasterData.Rows(List(mission, "ClearGifts")).Exists(gift => S(gift, "Kind") == "material" && S(gift, "ItemId") == itemId))
				{
					continue;
				}
				Dictionary<string, object> chapter = m_Master.Table("chapters").Find(row => S(row, "ChapterId") == S(mission, "ChapterId"));
				Dictionary<string, object> way = Reply("Id", itemId + "-" + S(mission, "Id"), "ItemId", itemId, "MissionCategory", mission["Category"],
					"ChapterId", mission["ChapterId"], "ChapterName", chapter == null ? "" : chapter["Name"], "MissionId", mission["Id"],
					"MissionName", mission["Name"], "Gasoline", mission["Gasoline"]);
				List<object> bosses = List(mission, "BossList");
				for (int i = 1; i <= 2; i++)
				{
					Dictionary<string, object> boss = i <= bosses.Count ? m_Master.Row("bosses", "Id", bosses[i - 1]) : null;
					way["EnemyType" + i] = boss == null ? 0L : 1L;
					way["EnemyId" + i] = boss == null ? "" : boss["Id"];
					way["EnemyAssetBundleName" + i] = boss == null ? "" : boss["AssetName"];
				}
				list.Add(way);
			}
			return Reply("Result", list);
		}

		// weaponLibraryList: every master weapon, IsArchived once the player has had one.
		public Dictionary<string, object> GetWeaponLibrary(Dictionary<string, object> post)
		{
			return Reply("weaponLibraryList", WeaponLibrary(Me()));
		}

		// MateriaList: every master materia, IsArchived once the player has had one.
		public Dictionary<string, object> GetMateriaLibrary(Dictionary<string, object> post)
		{
			return Reply("MateriaList", MateriaLibrary(Me()));
		}

		public Dictionary<string, object> GetLibrary(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			return Reply("weaponLibraryList", WeaponLibrary(me), "MateriaList", MateriaLibrary(me));
		}

		private List<object> WeaponLibrary(PlayerState me)
		{
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("weapons"))
			{
				list.Add(Reply("WeaponId", row["WeaponId"], "Name", row["Name"], "Description", S(row, "Description"), "Rarity", S(row, "Rarity"),
					"SkillId", S(row, "SkillId"), "AttackRange", S(row, "AttackRange"), "IsArchived", me.WeaponLibrary.Contains(S(row, "WeaponId"))));
			}
			return list;
		}

		private List<object> MateriaLibrary(PlayerState me)
		{
			List<object> list = new List<object>();
			foreach (Dictionary<string, object> row in m_Master.Table("materia"))
			{
				list.Add(Reply("MateriaId", row["MateriaId"], "Name", row["Name"], "Description", S(row, "Description"), "Rarity", S(row, "Rarity"),
					"SkillId", S(row, "SkillId"), "Cost", S(row, "StrengthenCost"), "IsArchived", me.MateriaLibrary.Contains(S(row, "MateriaId"))));
			}
			return list;
		}

		// Level-dependent values: base + per-level rise * (level - 1).
		private void SetWeaponLevel(Dictionary<string, object> weapon, long level)
		{
			Dictionary<string, object> master = MasterRow("weapons", "WeaponId", weapon["WeaponId"], ErrorCode.Error_Weapon_Not_Exist);
			weapon["Level"] = level;
			weapon["AttackPower"] = L(master, "AttackPower") + L(master, "AttackPowerUp") * (level - 1);
			List<object> skills = new List<object>();
			foreach (Dictionary<string, object> skill in MasterData.Rows(master["WeaponSkills"]))
			{
				Dictionary<string, object> now = Copy(skill);
				now["SkillValue"] = L(skill, "BaseSkillValue") + L(skill, "AddSkillValue") * (level - 1);
				now["IsRelease"] = level >= L(skill, "ReleaseSkillLevel");
				skills.Add(now);
			}
			weapon["WeaponSkills"] = skills;
		}

		private void SetBikeLevel(Dictionary<string, object> bike, long level)
		{
			Dictionary<string, object> master = MasterRow("bikes", "BikeId", bike["BikeId"], ErrorCode.Error_Bike_Not_Exist);
			bike["Level"] = level;
			foreach (string key in new string[] { "HitPoint", "Handling", "Acceleration", "Defence" })
			{
				bike[key] = L(master, key) + L(master, key + "Up") * (level - 1);
				// What the over-limits add: the rise of the levels they opened.
				bike[key + "OverlimitAdd"] = L(master, key + "Up") * L(master, "OverLimitStep") * L(bike, "OverLimitLevel");
			}
		}

		// The level limit rises by the master's step, once per over-limit.
		private static void OverLimit(Dictionary<string, object> row)
		{
			row["OverLimitLevel"] = L(row, "OverLimitLevel") + 1;
			row["LimitLevel"] = L(row, "LimitLevel") + L(row, "OverLimitStep");
		}

		// The level follows the experience (ExpPerLevel a level) up to MaxLevel.
		private static void SetMateriaExp(Dictionary<string, object> materia, long exp)
		{
			long step = L(materia, "ExpPerLevel");
			long level = Math.Min(L(materia, "MaxLevel"), 1 + exp / step);
			materia["Exp"] = Math.Min(exp, step * (L(materia, "MaxLevel") - 1));
			materia["Level"] = level;
			materia["NextExp"] = step * level;
			materia["EffectValue"] = L(materia, "BaseEffectValue") + L(materia, "EffectValueUp") * (level - 1);
		}

		private static List<Dictionary<string, object>> MaterialMateria(PlayerState me, Dictionary<string, object> materia, List<object> ids)
		{
			List<Dictionary<string, object>> used = new List<Dictionary<string, object>>();
			foreach (object id in ids)
			{
				Dictionary<string, object> row = Find(me.Materias, "Id", id, ErrorCode.Error_Materia_Not_Exist);
				if (row == materia || used.Contains(row) || (bool)row["IsEquipped"] || (bool)row["Protected"])
				{
					throw new ApiError(ErrorCode.Error_Strengthen_Use_Item_Count_Invalid);
				}
				used.Add(row);
			}
			if (ids.Count == 0)
			{
				throw new ApiError(ErrorCode.Error_Strengthen_Materia_Not_Selected_Material);
			}
			return used;
		}

		private static long MateriaExp(Dictionary<string, object> materia, List<Dictionary<string, object>> used)
		{
			long exp = 0;
			foreach (Dictionary<string, object> row in used)
			{
				exp += S(row, "Element") == S(materia, "Element") ? L(row, "StrengthenAddExpSameElement") : L(row, "StrengthenAddExp");
			}
			return exp;
		}

		// The materia it evolves into, keeping its id and equipment.
		private Dictionary<string, object> Evolved(Dictionary<string, object> materia)
		{
			Dictionary<string, object> evolved = Copy(MasterRow("materia", "MateriaId", materia["EvolveTo"], ErrorCode.Error_Materia_Evolve_Failed));
			foreach (string key in new string[] { "Id", "UserId", "IsEquipped", "Protected", "CreationDate" })
			{
				evolved[key] = materia[key];
			}
			evolved["IsNew"] = true;
			SetMateriaExp(evolved, 0);
			return evolved;
		}

		private static Dictionary<string, object> PreWeapon(Dictionary<string, object> weapon)
		{
			Dictionary<string, object> pre = Reply("Level", weapon["Level"], "LimitLevel", weapon["LimitLevel"], "AttackPower", weapon["AttackPower"], "AttackingSpeed", weapon["AttackingSpeed"]);
			List<object> skills = List(weapon, "WeaponSkills");
			for (int i = 0; i < 3; i++)
			{
				pre["WeaponSkillValue" + (i + 1)] = i < skills.Count ? ((Dictionary<string, object>)skills[i])["SkillValue"] : 0L;
			}
			for (int slot = 1; slot <= 4; slot++)
			{
				pre["MateriaPerformance" + slot] = weapon.ContainsKey("MateriaPerformance" + slot) ? weapon["MateriaPerformance" + slot] : 0L;
				pre["IsMateriaRelease" + slot] = slot <= L(weapon, "UnlockMateriaSlotNum");
				pre["EquippedMateriaId" + slot] = S(weapon, "EquippedMateriaId" + slot);
			}
			return pre;
		}

		private static Dictionary<string, object> PreBike(Dictionary<string, object> bike)
		{
			return Reply("Level", bike["Level"], "LimitLevel", bike["LimitLevel"], "HitPoint", bike["HitPoint"], "Handling", bike["Handling"],
				"Acceleration", bike["Acceleration"], "Defence", bike["Defence"]);
		}

		private static Dictionary<string, object> PreMateria(Dictionary<string, object> materia, Dictionary<string, object> evolved)
		{
			Dictionary<string, object> pre = Reply("Level", materia["Level"], "LimitLevel", materia["MaxLevel"], "Experience", materia["Exp"], "NextExperience", materia["NextExp"],
				"MateriaType", materia["MateriaType"], "EffectType", materia["EffectType"], "EffectDescription", materia["EffectDescription"],
				"EffectValue", materia["EffectValue"], "RecoveryTime", materia["RecoveryTime"]);
			if (evolved != null)
			{
				pre["EvolveLevel"] = evolved["Level"];
				pre["EvolveLimitLevel"] = evolved["MaxLevel"];
				pre["EvolveExperience"] = evolved["Exp"];
				pre["EvolveNextExperience"] = evolved["NextExp"];
				pre["EvolveRarity"] = evolved["Rarity"];
				pre["EvolveEffectType"] = evolved["EffectType"];
				pre["EvolveEffectValue"] = evolved["EffectValue"];
				pre["EvolveRecoveryTime"] = evolved["RecoveryTime"];
				pre["EvolveEffectDescription"] = S(evolved, "EffectDescription");
				pre["EvolveAssetBundleName"] = evolved["AssetBundleName"];
			}
			return pre;
		}

		// A weapon leaves, and the materia set on it are free again.
		private static void RemoveWeapon(PlayerState me, Dictionary<string, object> weapon)
		{
			for (int slot = 1; slot <= 4; slot++)
			{
				string id = S(weapon, "EquippedMateriaId" + slot);
				Dictionary<string, object> materia = me.Materias.Find(row => S(row, "Id") == id);
				if (materia != null)
				{
					materia["IsEquipped"] = false;
				}
			}
			me.Weapons.Remove(weapon);
		}

		// The {ItemId, Count} rows given back, doubled on a great success; the owned rows.
		private List<object> Decompose(PlayerState me, List<object> materials)
		{
			long times = GreatSuccess(me) ? 2 : 1;
			List<object> added = new List<object>();
			foreach (Dictionary<string, object> row in materials)
			{
				added.Add(Copy(AddItem(me, S(row, "ItemId"), L(row, "Count") * times)));
			}
			return added;
		}

		private long GreatSuccessProb()
		{
			return L(m_Master.Section("settings"), "GreatSuccessProb");
		}

		private bool GreatSuccess(PlayerState me)
		{
			return me.Random.Next(100) < GreatSuccessProb();
		}
	}
}
