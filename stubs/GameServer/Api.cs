// Stand-in for the game's server: one handler per API name (the lowerCamel name of the client's XxxRequest class), and the shared rules they use.
using System;
using System.Collections.Generic;
using System.Reflection;
using Rebirth1.Network;

namespace GameServer
{
	// A handler takes the posted JSON object and returns the payload keys of the reply (the
	// client's XxxResponse property names, JsonKey values, or "Result" for the calls that
	// RequestHelper makes), or throws ApiError with an ErrorCode value.
	public partial class Api
	{
		private readonly MasterData m_Master;
		private PlayerState m_Player;
		private Uri m_Url;

		public Api(MasterData master)
		{
			m_Master = master;
		}

		// Null when no handler has the name.
		public Dictionary<string, object> Call(string name, Dictionary<string, object> post, Uri url)
		{
			if (name.Length == 0)
			{
				return null;
			}
			MethodInfo method = GetType().GetMethod(char.ToUpperInvariant(name[0]) + name.Substring(1), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (method == null || method.ReturnType != typeof(Dictionary<string, object>))
			{
				return null;
			}
			m_Url = url;
			try
			{
				return (Dictionary<string, object>)method.Invoke(this, new object[] { post });
			}
			catch (TargetInvocationException e)
			{
				if (e.InnerException is ApiError)
				{
					throw e.InnerException;
				}
				if (e.InnerException is KeyNotFoundException || e.InnerException is FormatException || e.InnerException is InvalidCastException)
				{
					throw new ApiError(ErrorCode.Error_Invalid_Params);
				}
				throw;
			}
		}

		// The logged-in player who has made a character.
		private PlayerState Me()
		{
			if (m_Player == null)
			{
				throw new ApiError(ErrorCode.Error_Session_Time_Out);
			}
			if (!m_Player.Created)
			{
				throw new ApiError(ErrorCode.Error_User_Not_Exist);
			}
			return m_Player;
		}

		private static Dictionary<string, object> Reply(params object[] pairs)
		{
			Dictionary<string, object> reply = new Dictionary<string, object>();
			for (int i = 0; i < pairs.Length; i += 2)
			{
				reply[(string)pairs[i]] = pairs[i + 1];
			}
			return reply;
		}

		private static long L(Dictionary<string, object> row, string key)
		{
			return Convert.ToInt64(row[key]);
		}

		private static string S(Dictionary<string, object> row, string key)
		{
			return row.ContainsKey(key) && row[key] != null ? Convert.ToString(row[key]) : "";
		}

		private static List<object> List(Dictionary<string, object> row, string key)
		{
			return row.ContainsKey(key) && row[key] is List<object> ? (List<object>)row[key] : new List<object>();
		}

		private static Dictionary<string, object> Copy(Dictionary<string, object> row)
		{
			return new Dictionary<string, object>(row);
		}

		private static string Now()
		{
			return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}

		// The row whose key column holds the id, or the error code.
		private static Dictionary<string, object> Find(List<Dictionary<string, object>> rows, string key, object id, int error)
		{
			foreach (Dictionary<string, object> row in rows)
			{
				if (S(row, key) == Convert.ToString(id))
				{
					return row;
				}
			}
			throw new ApiError(error);
		}

		private Dictionary<string, object> MasterRow(string table, string key, object id, int error)
		{
			Dictionary<string, object> row = m_Master.Row(table, key, id);
			if (row == null)
			{
				throw new ApiError(error);
			}
			return row;
		}

		private static void Spend(PlayerState me, string currency, long amount, int error)
		{
			if (L(me.User, currency) < amount)
			{
				throw new ApiError(error);
			}
			me.User[currency] = L(me.User, currency) - amount;
		}

		private object FeverInfo()
		{
			Dictionary<string, object> fever = Copy(m_Master.Section("fever"));
			if (m_Player != null && m_Player.FeverPoint >= 0)
			{
				fever["point"] = m_Player.FeverPoint;
			}
			return fever;
		}

		private static void CheckLimit(List<Dictionary<string, object>> owned, PlayerState me, string limit, int error)
		{
			if (owned.Count >= L(me.User, limit))
			{
				throw new ApiError(error);
			}
		}

		// A new owned weapon, bike or materia from its master row.
		private Dictionary<string, object> NewWeapon(PlayerState me, string weaponId)
		{
			Dictionary<string, object> weapon = Copy(MasterRow("weapons", "WeaponId", weaponId, ErrorCode.Error_Weapon_Not_Exist));
			weapon["Id"] = me.NewId();
			weapon["OverLimitLevel"] = 0L;
			SetWeaponLevel(weapon, 1);
			weapon["IsNew"] = true;
			weapon["Protected"] = false;
			for (int slot = 1; slot <= 4; slot++)
			{
				weapon["EquippedMateriaId" + slot] = "";
			}
			me.Weapons.Add(weapon);
			me.WeaponLibrary.Add(weaponId);
			return weapon;
		}

		private Dictionary<string, object> NewBike(PlayerState me, string bikeId)
		{
			Dictionary<string, object> bike = Copy(MasterRow("bikes", "BikeId", bikeId, ErrorCode.Error_Bike_Not_Exist));
			bike["Id"] = me.NewId();
			bike["OverLimitLevel"] = 0L;
			SetBikeLevel(bike, 1);
			bike["Equipped"] = false;
			bike["IsNew"] = true;
			bike["Protected"] = false;
			me.Bikes.Add(bike);
			return bike;
		}

		private Dictionary<string, object> NewMateria(PlayerState me, string materiaId)
		{
			Dictionary<string, object> materia = Copy(MasterRow("materia", "MateriaId", materiaId, ErrorCode.Error_Materia_Not_Exist));
			materia["Id"] = me.NewId();
			materia["UserId"] = me.User["UserId"];
			SetMateriaExp(materia, 0);
			materia["IsEquipped"] = false;
			materia["IsNew"] = true;
			materia["Protected"] = false;
			materia["CreationDate"] = Now();
			me.Materias.Add(materia);
			me.MateriaLibrary.Add(materiaId);
			return materia;
		}

		// Adds count of an item (a material or a player item) and returns the owned row.
		private Dictionary<string, object> AddItem(PlayerState me, string itemId, long count)
		{
			Dictionary<string, object> item = me.Items.Find(row => S(row, "ItemId") == itemId);
			if (item == null)
			{
				item = Copy(MasterRow("items", "ItemId", itemId, ErrorCode.Error_Item_Not_Exists));
				item["Id"] = itemId;
				item["Count"] = 0L;
				item["IsNew"] = true;
				me.Items.Add(item);
			}
			item["Count"] = L(item, "Count") + count;
			return item;
		}

		private static void UseItem(PlayerState me, string itemId, long count)
		{
			Dictionary<string, object> item = me.Items.Find(row => S(row, "ItemId") == itemId);
			if (item == null || L(item, "Count") < count)
			{
				throw new ApiError(ErrorCode.Error_Material_Not_Enough);
			}
			item["Count"] = L(item, "Count") - count;
			if (L(item, "Count") == 0)
			{
				me.Items.Remove(item);
			}
		}

		// Uses the material rows of a recipe or strengthen list (their id and count keys differ).
		private static void UseItems(PlayerState me, List<object> materials, string idKey, string countKey)
		{
			foreach (Dictionary<string, object> need in materials)
			{
				Dictionary<string, object> item = me.Items.Find(row => S(row, "ItemId") == S(need, idKey));
				if (item == null || L(item, "Count") < L(need, countKey))
				{
					throw new ApiError(ErrorCode.Error_Material_Not_Enough);
				}
			}
			foreach (Dictionary<string, object> need in materials)
			{
				UseItem(me, S(need, idKey), L(need, countKey));
			}
		}

		// A new gift in the gift box from a master gift row.
		private static Dictionary<string, object> NewGift(PlayerState me, Dictionary<string, object> row)
		{
			Dictionary<string, object> gift = Copy(row);
			gift["Id"] = me.NewId();
			// The client reads the kind as GameEnum.Item, whose names are the kinds.
			gift["ItemType"] = (long)(GameEnum.Item)Enum.Parse(typeof(GameEnum.Item), S(row, "Kind"));
			gift["GetTime"] = Now();
			gift["LimitedTime"] = DateTime.Now.AddDays(30).ToString("yyyy-MM-dd HH:mm:ss");
			gift["IsReceived"] = false;
			me.Gifts.Add(gift);
			return gift;
		}

		// Gives what a gift or reward row holds ("Kind", "ItemId", "Count") and returns the key of
		// the ReceiveGift list it belongs to with the rows it added (null key for gil and crystal).
		private KeyValuePair<string, List<object>> Give(PlayerState me, Dictionary<string, object> row)
		{
			string id = S(row, "ItemId");
			long count = row.ContainsKey("Count") ? L(row, "Count") : 1;
			List<object> added = new List<object>();
			switch (S(row, "Kind"))
			{
			case "gil":
				me.User["Gil"] = L(me.User, "Gil") + count;
				return new KeyValuePair<string, List<object>>(null, added);
			case "crystal":
				me.User["Crystal"] = L(me.User, "Crystal") + count;
				return new KeyValuePair<string, List<object>>(null, added);
			case "weapon":
				for (long i = 0; i < count; i++)
				{
					CheckLimit(me.Weapons, me, "LimitedWeaponCount", ErrorCode.Error_Over_Weapon_Count);
					added.Add(NewWeapon(me, id));
				}
				return new KeyValuePair<string, List<object>>("UserWeapon", added);
			case "bike":
				for (long i = 0; i < count; i++)
				{
					CheckLimit(me.Bikes, me, "LimitedBikeCount", ErrorCode.Error_Over_Bike_Count);
					added.Add(NewBike(me, id));
				}
				return new KeyValuePair<string, List<object>>("UserBike", added);
			case "materia":
				for (long i = 0; i < count; i++)
				{
					CheckLimit(me.Materias, me, "LimitedMateriaCount", ErrorCode.Error_Over_Materia_Count);
					added.Add(NewMateria(me, id));
				}
				return new KeyValuePair<string, List<object>>("UserMateria", added);
			case "material":
				added.Add(Copy(AddItem(me, id, count)));
				return new KeyValuePair<string, List<object>>("UserMaterial", added);
			case "item":
				added.Add(Copy(AddItem(me, id, count)));
				return new KeyValuePair<string, List<object>>("UserItem", added);
			case "icon":
				added.Add(Own(me.Icons, MasterRow("icons", "IconId", id, ErrorCode.Error_User_Icon_Not_Exist), "IconId"));
				return new KeyValuePair<string, List<object>>("UserIcon", added);
			case "costume":
				added.Add(Own(me.Costumes, MasterRow("costumes", "CostumeId", id, ErrorCode.Error_Invalid_Reward_Item), "CostumeId"));
				return new KeyValuePair<string, List<object>>("UserCostume", added);
			case "supporter":
				Dictionary<string, object> supporter = Own(me.Supporters, MasterRow("supporters", "SupporterId", id, ErrorCode.Error_Supporter_Not_Exist), "SupporterId");
				supporter["SortieTime"] = Now();
				supporter["TalkTime"] = Now();
				added.Add(supporter);
				return new KeyValuePair<string, List<object>>("UserSupporter", added);
			case "unlockWeapon":
				me.UnlockWeapons.Add(id);
				added.Add(UnlockRow("unlockWeapons", id, true));
				return new KeyValuePair<string, List<object>>("UserUnlockeWeapon", added);
			case "unlockBike":
				me.UnlockBikes.Add(id);
				added.Add(UnlockRow("unlockBikes", id, true));
				return new KeyValuePair<string, List<object>>("UserUnlockBike", added);
			}
			throw new ApiError(ErrorCode.Error_Reward_Item_Type_Invalid);
		}

		// Icons, costumes and supporters are owned once; the owned row (Id = the master id).
		private static Dictionary<string, object> Own(List<Dictionary<string, object>> owned, Dictionary<string, object> row, string key)
		{
			Dictionary<string, object> have = owned.Find(r => S(r, key) == S(row, key));
			if (have == null)
			{
				have = Copy(row);
				have["Id"] = row[key];
				owned.Add(have);
			}
			return have;
		}

		private Dictionary<string, object> UnlockRow(string table, string id, bool unlocked)
		{
			Dictionary<string, object> row = Copy(MasterRow(table, "Id", id, ErrorCode.Error_Create_Material_Not_Exists));
			row["IsCreate"] = unlocked;
			return row;
		}

		// The user level that the experience reaches, from the "userLevels" rows.
		private Dictionary<string, object> UserLevel(long exp)
		{
			Dictionary<string, object> reached = null;
			foreach (Dictionary<string, object> row in m_Master.Table("userLevels"))
			{
				if (L(row, "Exp") <= exp)
				{
					reached = row;
				}
			}
			return reached;
		}
	}
}
