using System.Collections;
using System.Collections.Generic;
using System;

namespace Rebirth1.Model
{
	public partial class ShopItem : ModelBase, IAssetBundleIcon
	{
		/// <summary>
		/// itemType is a plain long rather than an enum. This constant names its value 0.
		/// </summary>
		public const long Shop_Item_Type_Gem = 0;
		private string id;
		private string name;
		private string description;
		private long price;
		private long discountPrice;
		private long count;
		private long extraCount;
		private string productKey;
		private bool isDiscount;
		private string assetName;
		private long itemType;
		public ShopItem() {}
		public string Id { get { return id; } set{ id = value; } }
		public string Name { get { return name; } set{ name = value; } }
		public string Description { set{ description = value; } }
		public long Price { get { return price; } set{ price = value; } }
		/// <summary>
		/// Setting DiscountPrice does not set IsDiscount; the two are stored separately.
		/// </summary>
		public long DiscountPrice { set{ discountPrice = value; } }
		public long Count { get { return count; } set{ count = value; } }
		public long ExtraCount { get { return extraCount; } set{ extraCount = value; } }
		public string ProductKey { get { return productKey; } set{ productKey = value; } }
		/// <summary>
		/// Converted to device local time. An Unspecified kind is taken as UTC.
		/// </summary>
		public DateTime StartDate { set{ startDate = value.ToLocalTime(); } }
		public DateTime EndDate { set{ endDate = value.ToLocalTime(); } }
		public bool IsDiscount { set{ isDiscount = value; } }
		public string AssetName { set{ assetName = value; } }
		public long ItemType { set{ itemType = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "description"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "price"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "discountPrice"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "count"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "extraCount"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "productKey"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "startDate"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "endDate"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isDiscount"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "itemType"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			Name = Convert.ToString(param["name"]);
			Description = Convert.ToString(param["description"]);
			Price = Convert.ToInt64(param["price"]);
			DiscountPrice = Convert.ToInt64(param["discountPrice"]);
			Count = Convert.ToInt64(param["count"]);
			ExtraCount = Convert.ToInt64(param["extraCount"]);
			ProductKey = Convert.ToString(param["productKey"]);
			StartDate = Convert.ToDateTime(param["startDate"]);
			EndDate = Convert.ToDateTime(param["endDate"]);
			IsDiscount = Convert.ToBoolean(param["isDiscount"]);
			AssetName = Convert.ToString(param["assetName"]);
			ItemType = Convert.ToInt64(param["itemType"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", id),
				new UnityLibs.Column("name", name),
				new UnityLibs.Column("description", description),
				new UnityLibs.Column("price", price),
				new UnityLibs.Column("discountPrice", discountPrice),
				new UnityLibs.Column("count", count),
				new UnityLibs.Column("extraCount", extraCount),
				new UnityLibs.Column("productKey", productKey),
				new UnityLibs.Column("startDate", startDate.ToString("o")),
				new UnityLibs.Column("endDate", endDate.ToString("o")),
				new UnityLibs.Column("isDiscount", isDiscount),
				new UnityLibs.Column("assetName", assetName),
				new UnityLibs.Column("itemType", itemType)
			};
		}

		public override string TableName { get { return "ShopItem"; } }
	}
}
