namespace Rebirth1.Model
{
	/// <summary>
	/// A reward row tied to a mission by MissionId. IsFirst and IsAchieved are independent flags,
	/// each stored as given.
	/// </summary>
	public class Reward : ModelBase, IAssetBundleIcon
	{
		private string itemId;
		private GameEnum.Item itemType;
		private string name;
		private long count;
		private long rank;
		private GameEnum.Rarity rarity;
		private string missionId;
		private bool isFirst;
		private bool isAchieved;
		private string assetName;
		public Reward() {}
		public string ItemId { set{ itemId = value; } }
		/// <summary>
		/// Named Type, but it stores into the itemType field.
		/// </summary>
		public GameEnum.Item Type { set{ itemType = value; } }
		public string Name { set{ name = value; } }
		public long Count { set{ count = value; } }
		public long Rank { set{ rank = value; } }
		public GameEnum.Rarity Rarity { set{ rarity = value; } }
		public string MissionId { set{ missionId = value; } }
		public bool IsFirst { set{ isFirst = value; } }
		public bool IsAchieved { set{ isAchieved = value; } }
		public string AssetName { set{ assetName = value; } }
	}
}
