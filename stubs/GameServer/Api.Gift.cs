// Stand-in for the game's server: the gift box (list, received list, receive).
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		public Dictionary<string, object> GetGiftList(Dictionary<string, object> post)
		{
			return Reply("Result", Me().Gifts);
		}

		public Dictionary<string, object> GetReceivedGiftList(Dictionary<string, object> post)
		{
			return Reply("Result", Me().ReceivedGifts);
		}

		// Each gift's contents go to the player, and the gift to the received list.
		// ReceiveGiftResponse: ReceivedCount, UserGil, UserCrystal and the lists UserCostume, UserMateria,
		// UserBike, UserWeapon, UserItem, UserIcon, UserSupporter, UserMaterial, UserUnlockeWeapon, UserUnlockBike.
		public Dictionary<string, object> ReceiveGift(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			List<Dictionary<string, object>> gifts = new List<Dictionary<string, object>>();
			foreach (object id in List(post, "giftIds"))
			{
				if (me.ReceivedGifts.Exists(row => S(row, "Id") == id.ToString()))
				{
					throw new ApiError(ErrorCode.Error_Gift_Arleady_Received);
				}
				gifts.Add(Find(me.Gifts, "Id", id, ErrorCode.Error_Gift_Not_Exist));
			}
			Dictionary<string, object> reply = Reply("UserCostume", new List<object>(), "UserMateria", new List<object>(), "UserBike", new List<object>(),
				"UserWeapon", new List<object>(), "UserItem", new List<object>(), "UserIcon", new List<object>(), "UserSupporter", new List<object>(),
				"UserMaterial", new List<object>(), "UserUnlockeWeapon", new List<object>(), "UserUnlockBike", new List<object>());
			foreach (Dictionary<string, object> gift in gifts)
			{
				KeyValuePair<string, List<object>> added = Give(me, gift);
				if (added.Key != null)
				{
					((List<object>)reply[added.Key]).AddRange(added.Value);
				}
				me.Gifts.Remove(gift);
				gift["IsReceived"] = true;
				gift["GetTime"] = Now();
				me.ReceivedGifts.Add(gift);
			}
			reply["ReceivedCount"] = (long)gifts.Count;
			reply["UserGil"] = me.User["Gil"];
			reply["UserCrystal"] = me.User["Crystal"];
			return reply;
		}
	}
}
