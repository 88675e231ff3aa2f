using System.Collections;
using System.Collections.Generic;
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
		public string Id { get { return id; } set { id = value; } }
		public string SupporterId { set { supporterId = value; } }
		public string Name { get { return name; } set { name = value; } }
		public string Description { get { return description; } set { description = value; } }
		public long Level { get { return level; } set { level = value; } }
		public GameEnum.Rarity Rarity { get { return rarity; } set { rarity = value; } }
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
		public DateTime SortieTime { get { return sortieTime; } set { sortieTime = value.ToLocalTime(); } }
		/// <summary>
		/// Spans are stored unchanged. Only the DateTime values are shifted to local time.
		/// </summary>
		public TimeSpan SortieRecoverySpan { set { sortieRecoverySpan = value; } }
		public DateTime TalkTime { get { return talkTime; } set { talkTime = value.ToLocalTime(); } }
		public TimeSpan TalkRecoverySpan { get { return talkRecoverySpan; } set { talkRecoverySpan = value; } }
		public long TalkAP { get { return talkAP; } set { talkAP = value; } }
		public long TalkCountUntilLevelUp { get { return talkCountUntilLevelUp; } set { talkCountUntilLevelUp = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "supporterId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "description"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "level"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "exp"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "nextExp"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "skill1"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "skill2"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "count"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName2D"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "sortieTime"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "sortieRecoverySpan"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "talkTime"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "talkRecoverySpan"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "talkAP"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "talkCountUntilLevelUp"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			SupporterId = Convert.ToString(param["supporterId"]);
			Name = Convert.ToString(param["name"]);
			Description = Convert.ToString(param["description"]);
			Level = Convert.ToInt64(param["level"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			Exp = Convert.ToInt64(param["exp"]);
			NextExp = Convert.ToInt64(param["nextExp"]);
			Skill1 = Convert.ToString(param["skill1"]);
			Skill2 = Convert.ToString(param["skill2"]);
			Count = Convert.ToInt64(param["count"]);
			AssetName = Convert.ToString(param["assetName"]);
			AssetName2D = Convert.ToString(param["assetName2D"]);
			SortieTime = Convert.ToDateTime(param["sortieTime"]);
			SortieRecoverySpan = TimeSpan.FromSeconds(Convert.ToDouble(param["sortieRecoverySpan"]));
			TalkTime = Convert.ToDateTime(param["talkTime"]);
			TalkRecoverySpan = TimeSpan.FromSeconds(Convert.ToDouble(param["talkRecoverySpan"]));
			TalkAP = Convert.ToInt64(param["talkAP"]);
			TalkCountUntilLevelUp = Convert.ToInt64(param["talkCountUntilLevelUp"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", id),
				new UnityLibs.Column("supporterId", supporterId),
				new UnityLibs.Column("name", name),
				new UnityLibs.Column("description", description),
				new UnityLibs.Column("level", level),
				new UnityLibs.Column("rarity", (long)rarity),
				new UnityLibs.Column("exp", exp),
				new UnityLibs.Column("nextExp", nextExp),
				new UnityLibs.Column("skill1", skill1),
				new UnityLibs.Column("skill2", skill2),
				new UnityLibs.Column("count", count),
				new UnityLibs.Column("assetName", assetName),
				new UnityLibs.Column("assetName2D", assetName2D),
				new UnityLibs.Column("sortieTime", sortieTime.ToString("o")),
				new UnityLibs.Column("sortieRecoverySpan", (long)sortieRecoverySpan.TotalSeconds),
				new UnityLibs.Column("talkTime", talkTime.ToString("o")),
				new UnityLibs.Column("talkRecoverySpan", (long)talkRecoverySpan.TotalSeconds),
				new UnityLibs.Column("talkAP", talkAP),
				new UnityLibs.Column("talkCountUntilLevelUp", talkCountUntilLevelUp)
			};
		}

		public override string TableName { get { return "Supporter"; } }
	}
}
