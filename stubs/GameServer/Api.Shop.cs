// Stand-in for the game's server: crystals spent in the shop, possession extension, and purchases (which no store confirms here, so none is paid).
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		// purpose: a GameEnum.Shop value. UseCrystalResponse: Result, FeverSuccess.
		public Dictionary<string, object> UseCrystal(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			switch ((GameEnum.Shop)L(post, "purpose"))
			{
			case GameEnum.Shop.GASOLINE:
				RecoveryLife(post);
				break;
			case GameEnum.Shop.EXPAND_WEAPON:
				Extend(me, "Weapon", ErrorCode.Error_Limit_Extend_Weapon_Count);
				break;
			case GameEnum.Shop.EXPAND_BIKE:
				Extend(me, "Bike", ErrorCode.Error_Limit_Extend_Bike_Count);
				break;
			case GameEnum.Shop.EXPAND_MATERIA:
				Extend(me, "Materia", ErrorCode.Error_Limit_Extend_Materia_Count);
				break;
			case GameEnum.Shop.EXPAND_FRIEND:
				Extend(me, "Friend", ErrorCode.Error_Friend_Count_Limit);
				break;
			case GameEnum.Shop.FEVER:
				Spend(me, "Crystal", L(m_Master.Section("settings"), "FeverGem"), ErrorCode.Error_Crystal_Not_Enough);
				me.FeverPoint = L(m_Master.Section("settings"), "FeverPointMax");
				return Reply("Result", true, "FeverSuccess", true);
			default:
				throw new ApiError(ErrorCode.Error_Shop_Not_Exist);
			}
			return Reply("Result", true, "FeverSuccess", false);
		}

		// Extends the weapon, bike and materia possession at once.
		public Dictionary<string, object> ExtendPossession(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Extend(me, "Weapon", ErrorCode.Error_Limit_Extend_Weapon_Count);
			Extend(me, "Bike", ErrorCode.Error_Limit_Extend_Bike_Count);
			Extend(me, "Materia", ErrorCode.Error_Limit_Extend_Materia_Count);
			return Reply("Result", UserView(me));
		}

		// The "extend" rows: Extend<Kind>Gem crystals add Extend<Kind>Count, up to Extend<Kind>Limit.
		private void Extend(PlayerState me, string kind, int error)
		{
			Dictionary<string, object> extend = m_Master.Section("extend");
			long limit = extend.ContainsKey("Extend" + kind + "Limit") ? L(extend, "Extend" + kind + "Limit") : long.MaxValue;
			long count = L(extend, "Extend" + kind + "Count");
			if (L(me.User, "Limited" + kind + "Count") + count > limit)
			{
				throw new ApiError(error);
			}
			Spend(me, "Crystal", L(extend, "Extend" + kind + "Gem"), ErrorCode.Error_Crystal_Not_Enough);
			me.User["Limited" + kind + "Count"] = L(me.User, "Limited" + kind + "Count") + count;
		}

		// The crystal products.
		public Dictionary<string, object> GetShopItemList(Dictionary<string, object> post)
		{
			Me();
			return Reply("Result", m_Master.Table("shopItems"));
		}

		// GetDeveloperPayloadResponse: ProductId, DeveloperPayload.
		public Dictionary<string, object> GetDeveloperPayload(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> item = MasterRow("shopItems", "ProductKey", S(post, "dmmShopId"), ErrorCode.Error_Shop_Not_Exist);
			string payload = "payload-" + me.NewId();
			return Reply("ProductId", item["ProductKey"], "DeveloperPayload", payload, "Result", payload);
		}

		// StartBridgeTransactionResponse: BridgeTransId.
		public Dictionary<string, object> StartBridgeTransaction(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string shopId = S(post, "shopId");
			MasterRow("shopItems", "Id", shopId, ErrorCode.Error_Shop_Not_Exist);
			string transId = me.NewId();
			me.Transactions[transId] = shopId;
			return Reply("BridgeTransId", transId, "Result", transId);
		}

		// params {bridgeTransId, shopId, receipt or data and signature}: the transaction ends, and
		// with no store to confirm the receipt nothing is paid.
		public Dictionary<string, object> FinishBridgeTransaction(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> parameters = (Dictionary<string, object>)post["params"];
			string shopId;
			if (!me.Transactions.TryGetValue(S(parameters, "bridgeTransId"), out shopId) || shopId != S(parameters, "shopId"))
			{
				throw new ApiError(ErrorCode.Error_Purchase_Failed);
			}
			me.Transactions.Remove(S(parameters, "bridgeTransId"));
			throw new ApiError(ErrorCode.Error_Invalid_Receipt);
		}

		// With no store to confirm the receipt nothing is paid.
		public Dictionary<string, object> SendReceipt(Dictionary<string, object> post)
		{
			Me();
			MasterRow("shopItems", "ProductKey", S(post, "dmmShopId"), ErrorCode.Error_Shop_Not_Exist);
			throw new ApiError(ErrorCode.Error_Invalid_Receipt);
		}
	}
}
