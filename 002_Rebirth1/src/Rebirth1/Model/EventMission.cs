using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		/// <summary>
		/// Event mission state. IsNew and IsClear are public fields. Every other value goes in
		/// through a setter and is kept private; the ones other code reads have a getter.
		/// </summary>
		public class EventMission : ModelBase
		{	
			public bool IsNew;
			public bool IsClear;

			private string eventMissionId;
			/// <summary>
			/// Held as a long, not a string, so callers must pass a number here.
			/// </summary>
			private long eventMissionName;
			private string eventId;
			private string eventTargetId;

			/// <summary>
			/// The setter keeps the list reference it is given, so later changes to that list show
			/// up in this mission.
			/// </summary>
			private List<Quota> eventQuota;
			private string achieveRewardMessage;
			private long count;
			private long nextRewardCount;

			public EventMission ()
			{
			}

			public string EventMissionId {
				get {
					return this.eventMissionId;
				}
				set {
					this.eventMissionId = value;
				}
			}

			public long EventMissionName {
				get {
					return this.eventMissionName;
				}
				set {
					this.eventMissionName = value;
				}
			}

			public string EventId {
				set {
					this.eventId = value;
				}
			}

			public string EventTargetId {
				set {
					this.eventTargetId = value;
				}
			}

			public List<Quota> EventQuota {
				get {
					return this.eventQuota;
				}
				set {
					this.eventQuota = value;
				}
			}

			public string AchieveRewardMessage {
				get {
					return this.achieveRewardMessage;
				}
				set {
					this.achieveRewardMessage = value;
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

			public long NextRewardCount {
				get {
					return this.nextRewardCount;
				}
				set {
					this.nextRewardCount = value;
				}
			}
		
			protected override void setSchema (List<UnityLibs.Schema> param)
			{
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "eventMissionId", UnityLibs.Schema.Attribute.Primary_Key));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "eventMissionName"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "eventId"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "eventTargetId"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "achieveRewardMessage"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "count"));
				param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "nextRewardCount"));
			}

			public override void deserialize (Hashtable param)
			{
				EventMissionId = Convert.ToString(param["eventMissionId"]);
				EventMissionName = Convert.ToInt64(param["eventMissionName"]);
				EventId = Convert.ToString(param["eventId"]);
				EventTargetId = Convert.ToString(param["eventTargetId"]);
				EventQuota = toList(param["eventQuota"], o => new Quota((Dictionary<string, object>)o));
				AchieveRewardMessage = Convert.ToString(param["achieveRewardMessage"]);
				Count = Convert.ToInt64(param["count"]);
				NextRewardCount = Convert.ToInt64(param["nextRewardCount"]);
			}

			public override List<UnityLibs.Column> serialize()
			{
				return new List<UnityLibs.Column> {
					new UnityLibs.Column("eventMissionId", this.eventMissionId),
					new UnityLibs.Column("eventMissionName", this.eventMissionName),
					new UnityLibs.Column("eventId", this.eventId),
					new UnityLibs.Column("eventTargetId", this.eventTargetId),
					new UnityLibs.Column("achieveRewardMessage", this.achieveRewardMessage),
					new UnityLibs.Column("count", this.count),
					new UnityLibs.Column("nextRewardCount", this.nextRewardCount)
				};
			}

			public override string TableName { get { return "EventMission"; } }

			/// <summary>
			/// One reward tier of a mission. The dictionary constructor fills it at once through
			/// deserialize.
			/// </summary>
			public class Quota
			{
				private string quotaId;
				private long quotaCount;
				private List<QuotaItem> items;
				private bool isAchieved;

				public Quota ()
				{
				}

				public Quota(Dictionary<string, object> data)
				{
					deserialize (data);
				}

				public string QuotaId {
					set {
						this.quotaId = value;
					}
				}

				public long QuotaCount {
					get {
						return this.quotaCount;
					}
					set {
						this.quotaCount = value;
					}
				}

				public List<QuotaItem> Items {
					get {
						return this.items;
					}
					set {
						this.items = value;
					}
				}

				public bool IsAchieved {
					get {
						return this.isAchieved;
					}
					set {
						this.isAchieved = value;
					}
				}

				public void deserialize (Dictionary<string, object> param)
				{
					Hashtable table = new Hashtable(param);
					QuotaId = Convert.ToString(table["quotaId"]);
					QuotaCount = Convert.ToInt64(table["quotaCount"]);
					Items = toList(table["items"], o => new QuotaItem((Dictionary<string, object>)o));
					IsAchieved = Convert.ToBoolean(table["isAchieved"]);
				}
			}

			/// <summary>
			/// One reward entry within a Quota. Like Quota, it can be filled straight from a server
			/// dictionary.
			/// </summary>
			public class QuotaItem
			{
				private string itemId;
				private GameEnum.Item itemType;
				private string itemName;
				private string itemAssetBundleName;
				private long itemRarity;
				private long itemCount;

				public QuotaItem ()
				{
				}

				public QuotaItem(Dictionary<string, object> data)
				{
					deserialize (data);
				}

				public string ItemId {
					set {
						this.itemId = value;
					}
				}

				public GameEnum.Item ItemType {
					set {
						this.itemType = value;
					}
				}

				public string ItemName {
					get {
						return this.itemName;
					}
					set {
						this.itemName = value;
					}
				}

				public string ItemAssetBundleName {
					set {
						this.itemAssetBundleName = value;
					}
				}

				public long ItemRarity {
					set {
						this.itemRarity = value;
					}
				}

				public long ItemCount {
					get {
						return this.itemCount;
					}
					set {
						this.itemCount = value;
					}
				}

				public void deserialize (Dictionary<string, object> param)
				{
					Hashtable table = new Hashtable(param);
					ItemId = Convert.ToString(table["itemId"]);
					ItemType = (GameEnum.Item)Convert.ToInt32(table["itemType"]);
					ItemName = Convert.ToString(table["itemName"]);
					ItemAssetBundleName = Convert.ToString(table["itemAssetBundleName"]);
					ItemRarity = Convert.ToInt64(table["itemRarity"]);
					ItemCount = Convert.ToInt64(table["itemCount"]);
				}
			}
		}
}
