using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    /// <summary>
    /// Event record with dates, a link and two icon names: AssetName for IAssetBundleIcon, plus a
    /// separate CampaignAssetName. The server adds the event's missions and the player's part in
    /// the event.
    /// </summary>
    public class EventInfo : ModelBase, IAssetBundleIcon
    {
        string m_id;
        /// <summary>
        /// Name is a long value, not text. Description is the text the detail screens show.
        /// </summary>
        long m_name;
        string m_description;
        bool m_isReward;
        bool m_isRanking;
        GameEnum.MissionCategory m_missionCategory;
        GameEnum.EventMenuType m_eventMenuType;
        string m_assetName;
        
        /// <summary>
        /// Each date is set on its own, so nothing here keeps EndDate after StartDate. An unset
        /// date stays DateTime.MinValue.
        /// </summary>
        DateTime m_startDate;
        DateTime m_endDate;
        
        string m_url;
        string m_campaignAssetName;
        List<EventScoreMission> m_missions;
        UserEvent m_currentUserEvent;
        GameEnum.Rarity m_missionRewardRarity;

        public EventInfo()
        {
        }

        /// <summary>
        /// The rarity of the reward of the event's missions.
        /// </summary>
        public GameEnum.Rarity missionRewardRarity
        {
            get { return m_missionRewardRarity; } set { m_missionRewardRarity = value; }
        }

        public string Id
        {
            get { return m_id; } set { m_id = value; }
        }

        public long Name
        {
            get { return m_name; } set { m_name = value; }
        }

        public string Description
        {
            get { return m_description; } set { m_description = value; }
        }

        public bool IsReward
        {
            get { return m_isReward; } set { m_isReward = value; }
        }

        public bool IsRanking
        {
            get { return m_isRanking; } set { m_isRanking = value; }
        }

        public GameEnum.MissionCategory MissionCategory
        {
            get { return m_missionCategory; } set { m_missionCategory = value; }
        }

        public GameEnum.EventMenuType EventMenuType
        {
            get { return m_eventMenuType; } set { m_eventMenuType = value; }
        }

        public string AssetName
        {
            get { return m_assetName; } set { m_assetName = value; }
        }

        public DateTime StartDate
        {
            get { return m_startDate; } set { m_startDate = value; }
        }

        public DateTime EndDate
        {
            get { return m_endDate; } set { m_endDate = value; }
        }

        public string Url
        {
            get { return m_url; } set { m_url = value; }
        }
        
        public string CampaignAssetName
        {
            get { return m_campaignAssetName; } set { m_campaignAssetName = value; }
        }

        public List<EventScoreMission> Missions
        {
            get { return m_missions; } set { m_missions = value; }
        }

        /// <summary>
        /// Null until the player starts one of the event's missions.
        /// </summary>
        public UserEvent CurrentUserEvent
        {
            get { return m_currentUserEvent; } set { m_currentUserEvent = value; }
        }
        
        protected override void setSchema(List<Schema> param)
        {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_Int, "name"));
            param.Add(new Schema(Schema.Type_String, "description"));
            param.Add(new Schema(Schema.Type_Int, "isReward"));
            param.Add(new Schema(Schema.Type_Int, "isRanking"));
            param.Add(new Schema(Schema.Type_Int, "missionCategory"));
            param.Add(new Schema(Schema.Type_Int, "eventMenuType"));
            param.Add(new Schema(Schema.Type_String, "assetName"));
            param.Add(new Schema(Schema.Type_String, "startDate"));
            param.Add(new Schema(Schema.Type_String, "endDate"));
            param.Add(new Schema(Schema.Type_String, "url"));
            param.Add(new Schema(Schema.Type_String, "campaignAssetName"));
        }
        
        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
            Id = Convert.ToString(param["id"]);
            Name = Convert.ToInt64(param["name"]);
            Description = Convert.ToString(param["description"]);
            IsReward = Convert.ToBoolean(param["isReward"]);
            IsRanking = Convert.ToBoolean(param["isRanking"]);
            MissionCategory = (GameEnum.MissionCategory)Convert.ToInt32(param["missionCategory"]);
            EventMenuType = (GameEnum.EventMenuType)Convert.ToInt32(param["eventMenuType"]);
            AssetName = Convert.ToString(param["assetName"]);
            StartDate = Convert.ToDateTime(param["startDate"]);
            EndDate = Convert.ToDateTime(param["endDate"]);
            Url = Convert.ToString(param["url"]);
            CampaignAssetName = Convert.ToString(param["campaignAssetName"]);
        }

        public override List<Column> serialize()
        {
            return new List<Column> {
                new Column("id", m_id),
                new Column("name", m_name),
                new Column("description", m_description),
                new Column("isReward", m_isReward),
                new Column("isRanking", m_isRanking),
                new Column("missionCategory", (long)m_missionCategory),
                new Column("eventMenuType", (long)m_eventMenuType),
                new Column("assetName", m_assetName),
                new Column("startDate", m_startDate.ToString("o")),
                new Column("endDate", m_endDate.ToString("o")),
                new Column("url", m_url),
                new Column("campaignAssetName", m_campaignAssetName)
            };
        }

        public override string TableName { get { return "EventInfo"; } }
    }
}
