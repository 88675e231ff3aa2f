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
		public string Id { set{ id = value; } }
		public string Name { set{ name = value; } }
		public string Description { set{ description = value; } }
		public long Price { set{ price = value; } }
		/// <summary>
		/// Setting DiscountPrice does not set IsDiscount; the two are stored separately.
		/// </summary>
		public long DiscountPrice { set{ discountPrice = value; } }
		public long Count { set{ count = value; } }
		public long ExtraCount { set{ extraCount = value; } }
		public string ProductKey { set{ productKey = value; } }
		/// <summary>
		/// Converted to device local time. An Unspecified kind is taken as UTC.
		/// </summary>
		public DateTime StartDate { set{ startDate = value.ToLocalTime(); } }
		public DateTime EndDate { set{ endDate = value.ToLocalTime(); } }
		public bool IsDiscount { set{ isDiscount = value; } }
		public string AssetName { set{ assetName = value; } }
		public long ItemType { set{ itemType = value; } }
	}
}
