using System;
using System.Collections;
using System.Collections.Generic;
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
		public long Count { get { return count; } set{ count = value; } }
		public long Rank { set{ rank = value; } }
		public GameEnum.Rarity Rarity { get { return rarity; } set{ rarity = value; } }
		public string MissionId { set{ missionId = value; } }
		public bool IsFirst { set{ isFirst = value; } }
		public bool IsAchieved { set{ isAchieved = value; } }
		public string AssetName { set{ assetName = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "itemId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "itemType"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "count"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rank"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "missionId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isFirst"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isAchieved"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
			param.Add(new UnityLibs.PrimaryKey("missionId", "itemId", "isFirst"));
		}

		public override void deserialize(Hashtable param) {
			ItemId = Convert.ToString(param["itemId"]);
			Type = (GameEnum.Item)Convert.ToInt32(param["itemType"]);
			Name = Convert.ToString(param["name"]);
			Count = Convert.ToInt64(param["count"]);
			Rank = Convert.ToInt64(param["rank"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			MissionId = Convert.ToString(param["missionId"]);
			IsFirst = Convert.ToBoolean(param["isFirst"]);
			IsAchieved = Convert.ToBoolean(param["isAchieved"]);
			AssetName = Convert.ToString(param["assetName"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("itemId", itemId),
				new UnityLibs.Column("itemType", (long)itemType),
				new UnityLibs.Column("name", name),
				new UnityLibs.Column("count", count),
				new UnityLibs.Column("rank", rank),
				new UnityLibs.Column("rarity", (long)rarity),
				new UnityLibs.Column("missionId", missionId),
				new UnityLibs.Column("isFirst", isFirst),
				new UnityLibs.Column("isAchieved", isAchieved),
				new UnityLibs.Column("assetName", assetName)
			};
		}

		public override string TableName { get { return "Reward"; } }
	}
}
