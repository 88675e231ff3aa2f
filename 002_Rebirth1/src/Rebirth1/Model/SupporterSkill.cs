namespace Rebirth1.Model
{
	/// <summary>
	/// One skill of a supporter. SupporterSkillId and SupporterId are separate fields, each set
	/// independently.
	/// </summary>
	public class SupporterSkill : ModelBase, IAssetBundleIcon
	{
		private string id;
		private string supporterSkillId;
		private string supporterId;
		private string name;
		private string description;
		private GameEnum.Rarity rarity;
		private GameEnum.SupporterSkillType skillType;
		private long effectValue;
		private long level;
		private string assetName;
		private long needFriendlyLevel;
		private bool isLearned;
		private bool isNowUse;
		public SupporterSkill() {}
		public string Id { set { id = value; } }
		public string SupporterSkillId { set { supporterSkillId = value; } }
		public string SupporterId { set { supporterId = value; } }
		public string Name { set { name = value; } }
		public string Description { set { description = value; } }
		public GameEnum.Rarity Rarity { set { rarity = value; } }
		public GameEnum.SupporterSkillType SkillType { set { skillType = value; } }
		public long EffectValue { set { effectValue = value; } }
		public long Level { set { level = value; } }
		public string AssetName { set{ assetName = value; } }
		/// <summary>
		/// No check against any supporter level is made when this is set.
		/// </summary>
		public long NeedFriendlyLevel { set { needFriendlyLevel = value; } }
		/// <summary>
		/// IsLearned and IsNowUse are stored as given. Nothing here keeps IsNowUse false while
		/// IsLearned is false.
		/// </summary>
		public bool IsLearned { set { isLearned = value; } }
		public bool IsNowUse { set { isNowUse = value; } }
	}
}
