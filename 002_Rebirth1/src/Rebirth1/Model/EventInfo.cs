using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    /// <summary>
    /// Event record with dates, a link and two icon names: AssetName for IAssetBundleIcon, plus a
    /// separate CampaignAssetName.
    /// </summary>
    public class EventInfo : ModelBase, IAssetBundleIcon
    {
        string m_id;
        /// <summary>
        /// Name and Description are long values, not text, and nothing here turns them into
        /// strings.
        /// </summary>
        long m_name;
        long m_description;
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

        public EventInfo()
        {
        }

        public string Id
        {
            set { m_id = value; }
        }

        public long Name
        {
            set { m_name = value; }
        }

        public long Description
        {
            set { m_description = value; }
        }

        public bool IsReward
        {
            set { m_isReward = value; }
        }

        public bool IsRanking
        {
            set { m_isRanking = value; }
        }

        public GameEnum.MissionCategory MissionCategory
        {
            set { m_missionCategory = value; }
        }

        public GameEnum.EventMenuType EventMenuType
        {
            set { m_eventMenuType = value; }
        }

        public string AssetName
        {
            set { m_assetName = value; }
        }

        public DateTime StartDate
        {
            set { m_startDate = value; }
        }

        public DateTime EndDate
        {
            set { m_endDate = value; }
        }

        public string Url
        {
            set { m_url = value; }
        }
        
        public string CampaignAssetName
        {
            set { m_campaignAssetName = value; }
        }
        
        protected override void setSchema(List<Schema> param)
        {
        }
        
        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
        }
    }
}
