using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
	/// <summary>
	/// Item entry. id and itemId are separate strings, and Type and UseType use different enums.
	/// </summary>
	public class Item : ModelBase, IAssetBundleIcon
	{	
		private string id;
		private string itemId;
		private string name;
		private string description;
		private GameEnum.ItemUseType useType;
		private GameEnum.MaterialType type;
		private GameEnum.Rarity rarity;
		private long price;
		private long count;
		private bool isNew;
		private string assetName;

		public Item()
		{
		}

		public string Id {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}

		public string ItemId {
			get {
				return this.itemId;
			}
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

		public string Description {
			set {
				this.description = value;
			}
		}

		public GameEnum.ItemUseType UseType {
			set {
				this.useType = value;
			}
		}

		/// <summary>
		/// Typed as GameEnum.MaterialType, the same enum Material.Type uses. UseType carries the
		/// separate GameEnum.ItemUseType.
		/// </summary>
		public GameEnum.MaterialType Type {
			get {
				return this.type;
			}
			set {
				this.type = value;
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

		public long Price {
			get {
				return this.price;
			}
			set {
				this.price = value;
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

		public bool IsNew {
			get {
				return this.isNew;
			}
			set {
				this.isNew = value;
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

		/// <summary>
		/// The kind's information, and the possession information: the kind and the count held.
		/// </summary>
		public DB.ItemData masterData {
			get {
				return new DB.ItemData(this);
			}
		}

		public DB.ItemData mInfo {
			get {
				return new DB.ItemData(this);
			}
		}

		/// <summary>
		/// The icon's asset information (the item itself): its badge is the item badge and its rarity
		/// the item's.
		/// </summary>
		public Item assetBundle {
			get {
				return this;
			}
		}

		public int badgeType {
			get {
				return (int)GameEnum.BadgeType.Item;
			}
		}

		/// <summary>
		/// A weapon used as material: its level, power-up and status (0 for any other item).
		/// </summary>
		public long level;
		public long wpnPowUp;
		public long wpnStsIdx;

		/// <summary>
		/// How many of this item the player has picked to use (not kept by the server).
		/// </summary>
		private int deleteCount;

		public int getDeleteCount() {
			return this.deleteCount;
		}

		public void setDeleteCount(int count) {
			this.deleteCount = count;
		}
		
		protected override void setSchema(List<UnityLibs.Schema> param)
		{
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "itemId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "description"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "useType"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "type"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "price"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "count"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isNew"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
		}

		public override void deserialize(Hashtable param)
		{
			Id = Convert.ToString(param["id"]);
			ItemId = Convert.ToString(param["itemId"]);
			Name = Convert.ToString(param["name"]);
			Description = Convert.ToString(param["description"]);
			UseType = (GameEnum.ItemUseType)Convert.ToInt32(param["useType"]);
			Type = (GameEnum.MaterialType)Convert.ToInt32(param["type"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			Price = Convert.ToInt64(param["price"]);
			Count = Convert.ToInt64(param["count"]);
			IsNew = Convert.ToBoolean(param["isNew"]);
			AssetName = Convert.ToString(param["assetName"]);
		}

		public override List<UnityLibs.Column> serialize()
		{
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", this.id),
				new UnityLibs.Column("itemId", this.itemId),
				new UnityLibs.Column("name", this.name),
				new UnityLibs.Column("description", this.description),
				new UnityLibs.Column("useType", (long)this.useType),
				new UnityLibs.Column("type", (long)this.type),
				new UnityLibs.Column("rarity", (long)this.rarity),
				new UnityLibs.Column("price", this.price),
				new UnityLibs.Column("count", this.count),
				new UnityLibs.Column("isNew", this.isNew),
				new UnityLibs.Column("assetName", this.assetName)
			};
		}

		public override string TableName { get { return "Item"; } }
	}
}
