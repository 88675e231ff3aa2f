using System.Collections;
using System.Collections.Generic;
using System;

namespace Rebirth1.Model
{
	public partial class ReceivedGift : ModelBase, IAssetBundleIcon
	{
		private string id;
		private string itemId;
		private string name;
		private GameEnum.Rarity rarity;
		private long count;
		private GameEnum.Item itemType;
		private string message;
		private bool isReceived;
		private string assetName;
		public ReceivedGift() {}
		public string Id { set{ id = value; } }
		public string ItemId { set{ itemId = value; } }
		public string Name { get { return name; } set { name = value; } }
		public GameEnum.Rarity Rarity { get { return rarity; } set { rarity = value; } }
		public long Count { get { return count; } set{ count = value; } }
		public GameEnum.Item ItemType { get { return itemType; } set{ itemType = value; } }
		public string Message { get { return message; } set{ message = value; } }
		/// <summary>
		/// ToLocalTime treats an Unspecified kind as UTC and leaves Local unchanged. Both gift
		/// times therefore must arrive as UTC or be marked Local.
		/// </summary>
		public DateTime LimitedTime { get { return limitedTime; } set{ limitedTime = value.ToLocalTime(); } }
		public DateTime GetTime { get { return getTime; } set{ getTime = value.ToLocalTime(); } }
		public bool IsReceived { set { isReceived = value; } }
		public string AssetName { set{ assetName = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "itemId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "count"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "itemType"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "message"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "limitedTime"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "getTime"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isReceived"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			ItemId = Convert.ToString(param["itemId"]);
			Name = Convert.ToString(param["name"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			Count = Convert.ToInt64(param["count"]);
			ItemType = (GameEnum.Item)Convert.ToInt32(param["itemType"]);
			Message = Convert.ToString(param["message"]);
			LimitedTime = Convert.ToDateTime(param["limitedTime"]);
			GetTime = Convert.ToDateTime(param["getTime"]);
			IsReceived = Convert.ToBoolean(param["isReceived"]);
			AssetName = Convert.ToString(param["assetName"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", id),
				new UnityLibs.Column("itemId", itemId),
				new UnityLibs.Column("name", name),
				new UnityLibs.Column("rarity", (long)rarity),
				new UnityLibs.Column("count", count),
				new UnityLibs.Column("itemType", (long)itemType),
				new UnityLibs.Column("message", message),
				new UnityLibs.Column("limitedTime", limitedTime.ToString("o")),
				new UnityLibs.Column("getTime", getTime.ToString("o")),
				new UnityLibs.Column("isReceived", isReceived),
				new UnityLibs.Column("assetName", assetName)
			};
		}

		public override string TableName { get { return "ReceivedGift"; } }
	}
}
