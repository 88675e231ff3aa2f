using System;

namespace Rebirth1.Model
{
	public partial class Supporter : ModelBase, IAssetBundleIcon
	{
		private string id;
		private string supporterId;
		private string name;
		private string description;
		private long level;
		private GameEnum.Rarity rarity;
		private long exp;
		private long nextExp;
		private string skill1;
		private string skill2;
		private long count;
		private string assetName;
		private string assetName2D;
		private long talkAP;
		private long talkCountUntilLevelUp;
		public Supporter() {}
		/// <summary>
		/// Id and SupporterId are separate fields, each set on its own.
		/// </summary>
		public string Id { set { id = value; } }
		public string SupporterId { set { supporterId = value; } }
		public string Name { set { name = value; } }
		public string Description { set { description = value; } }
		public long Level { set { level = value; } }
		public GameEnum.Rarity Rarity { set { rarity = value; } }
		public long Exp { set { exp = value; } }
		public long NextExp { set { nextExp = value; } }
		public string Skill1 { set { skill1 = value; } }
		public string Skill2 { set { skill2 = value; } }
		public long Count { set { count = value; } }
		public string AssetName { set{ assetName = value; } }
		public string AssetName2D { set{ assetName2D = value; } }
		/// <summary>
		/// Stored in local time, so a UTC 12:00 on a device at UTC+9 becomes 21:00. An Unspecified
		/// kind is taken as UTC.
		/// </summary>
		public DateTime SortieTime { set { sortieTime = value.ToLocalTime(); } }
		/// <summary>
		/// Spans are stored unchanged. Only the DateTime values are shifted to local time.
		/// </summary>
		public TimeSpan SortieRecoverySpan { set { sortieRecoverySpan = value; } }
		public DateTime TalkTime { set { talkTime = value.ToLocalTime(); } }
		public TimeSpan TalkRecoverySpan { set { talkRecoverySpan = value; } }
		public long TalkAP { set { talkAP = value; } }
		public long TalkCountUntilLevelUp { set { talkCountUntilLevelUp = value; } }
	}
}
