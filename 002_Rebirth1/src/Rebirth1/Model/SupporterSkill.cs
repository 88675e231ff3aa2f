using System;
using System.Collections;
using System.Collections.Generic;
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
		public string Name { get { return name; } set { name = value; } }
		public string Description { get { return description; } set { description = value; } }
		public GameEnum.Rarity Rarity { set { rarity = value; } }
		public GameEnum.SupporterSkillType SkillType { set { skillType = value; } }
		public long EffectValue { set { effectValue = value; } }
		public long Level { get { return level; } set { level = value; } }
		public string AssetName { set{ assetName = value; } }
		/// <summary>
		/// No check against any supporter level is made when this is set.
		/// </summary>
		public long NeedFriendlyLevel { get { return needFriendlyLevel; } set { needFriendlyLevel = value; } }
		/// <summary>
		/// IsLearned and IsNowUse are stored as given. Nothing here keeps IsNowUse false while
		/// IsLearned is false.
		/// </summary>
		public bool IsLearned { get { return isLearned; } set { isLearned = value; } }
		public bool IsNowUse { set { isNowUse = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "supporterSkillId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "supporterId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "description"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "skillType"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "effectValue"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "level"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "needFriendlyLevel"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isLearned"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isNowUse"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			SupporterSkillId = Convert.ToString(param["supporterSkillId"]);
			SupporterId = Convert.ToString(param["supporterId"]);
			Name = Convert.ToString(param["name"]);
			Description = Convert.ToString(param["description"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			SkillType = (GameEnum.SupporterSkillType)Convert.ToInt32(param["skillType"]);
			EffectValue = Convert.ToInt64(param["effectValue"]);
			Level = Convert.ToInt64(param["level"]);
			AssetName = Convert.ToString(param["assetName"]);
			NeedFriendlyLevel = Convert.ToInt64(param["needFriendlyLevel"]);
			IsLearned = Convert.ToBoolean(param["isLearned"]);
			IsNowUse = Convert.ToBoolean(param["isNowUse"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", id),
				new UnityLibs.Column("supporterSkillId", supporterSkillId),
				new UnityLibs.Column("supporterId", supporterId),
				new UnityLibs.Column("name", name),
				new UnityLibs.Column("description", description),
				new UnityLibs.Column("rarity", (long)rarity),
				new UnityLibs.Column("skillType", (long)skillType),
				new UnityLibs.Column("effectValue", effectValue),
				new UnityLibs.Column("level", level),
				new UnityLibs.Column("assetName", assetName),
				new UnityLibs.Column("needFriendlyLevel", needFriendlyLevel),
				new UnityLibs.Column("isLearned", isLearned),
				new UnityLibs.Column("isNowUse", isNowUse)
			};
		}

		public override string TableName { get { return "SupporterSkill"; } }
	}
}
