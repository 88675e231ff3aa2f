using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    /// <summary>
    /// Chapter record keyed by mission category and chapter id.
    /// </summary>
    public class Chapter : ModelBase
    {
        string m_missionCategory;
        string m_chapterId;
        string m_name;
        /// <summary>
        /// Stays DateTime.MinValue until set, and IsNew and IsClear stay false, because value-type
        /// fields start at their defaults.
        /// </summary>
        DateTime m_limitTime;
        bool m_isNew;
        bool m_isClear;

        public Chapter()
        {
        }

        public string MissionCategory
        {
            set { m_missionCategory = value; }
        }
        public string ChapterId
        {
            set { m_chapterId = value; }
        }
        public string Name
        {
            set { m_name = value; }
        }
        public DateTime LimitTime
        {
            set { m_limitTime = value; }
        }
		public bool IsNew
		{
			set { m_isNew = value; }
		}
		public bool IsClear
		{
			set { m_isClear = value; }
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
