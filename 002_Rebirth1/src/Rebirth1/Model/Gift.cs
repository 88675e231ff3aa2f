using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
	public class Gift  : ModelBase, IAssetBundleIcon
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

		public Gift()
		{
		}

		/// <summary>
		/// Fills itself from a server dictionary as soon as it is constructed.
		/// </summary>
		public Gift(Dictionary<string, object> dic)
		{
			deserialize(new Hashtable(dic));
		}

		public string Id {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}

		/// <summary>
		/// The id that receiveGift takes: the gift's own id.
		/// </summary>
		public string ReceiveGiftId {
			get {
				return this.id;
			}
		}

		public string ItemId {
			set {
				this.itemId = value;
			}
		}

		public string Name {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}

		public GameEnum.Rarity Rarity {
			get {
				return this.rarity;
			}
			set {
				this.rarity = value;
			}
		}

		public long Count {
			get {
				return this.count;
			}
			set {
				this.count = value;
			}
		}

		public GameEnum.Item ItemType {
			get {
				return this.itemType;
			}
			set {
				this.itemType = value;
			}
		}

		public string Message {
			get {
				return this.message;
			}
			set {
				this.message = value;
			}
		}

		/// <summary>
		/// Not kept in a field. It goes to the base class through setDate under the key
		/// "LimitedTime", so that spelling must match wherever the date is read.
		/// </summary>
		public DateTime LimitedTime {
			get {
				return Convert.ToDateTime(getDate("LimitedTime"));
			}
			set {
				this.setDate("LimitedTime", value);
			}
		}

		/// <summary>
		/// Stored the same way under "GetTime".
		/// </summary>
		public DateTime GetTime {
			get {
				return Convert.ToDateTime(getDate("GetTime"));
			}
			set {
				this.setDate("GetTime", value);
			}
		}

		public bool IsReceived {
			set {
				this.isReceived = value;
			}
		}

		public string AssetName {
			get {
				return this.assetName;
			}
			set {
				this.assetName = value;
			}
		}
		
		protected override void setSchema(List<UnityLibs.Schema> param)
		{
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

		public override void deserialize(Hashtable param)
		{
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

		public override List<UnityLibs.Column> serialize()
		{
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", this.id),
				new UnityLibs.Column("itemId", this.itemId),
				new UnityLibs.Column("name", this.name),
				new UnityLibs.Column("rarity", (long)this.rarity),
				new UnityLibs.Column("count", this.count),
				new UnityLibs.Column("itemType", (long)this.itemType),
				new UnityLibs.Column("message", this.message),
				new UnityLibs.Column("limitedTime", getDate("LimitedTime")),
				new UnityLibs.Column("getTime", getDate("GetTime")),
				new UnityLibs.Column("isReceived", this.isReceived),
				new UnityLibs.Column("assetName", this.assetName)
			};
		}

		public override string TableName { get { return "Gift"; } }
	}
}
