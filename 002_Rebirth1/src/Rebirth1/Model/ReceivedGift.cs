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
		public string Name { set { name = value; } }
		public GameEnum.Rarity Rarity { set { rarity = value; } }
		public long Count { set{ count = value; } }
		public GameEnum.Item ItemType { set{ itemType = value; } }
		public string Message { set{ message = value; } }
		/// <summary>
		/// ToLocalTime treats an Unspecified kind as UTC and leaves Local unchanged. Both gift
		/// times therefore must arrive as UTC or be marked Local.
		/// </summary>
		public DateTime LimitedTime { set{ limitedTime = value.ToLocalTime(); } }
		public DateTime GetTime { set{ getTime = value.ToLocalTime(); } }
		public bool IsReceived { set { isReceived = value; } }
		public string AssetName { set{ assetName = value; } }
	}
}
