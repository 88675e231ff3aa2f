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
            get { return m_missionCategory; } set { m_missionCategory = value; }
        }
        public string ChapterId
        {
            get { return m_chapterId; } set { m_chapterId = value; }
        }
        public string Name
        {
            get { return m_name; } set { m_name = value; }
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
            param.Add(new Schema(Schema.Type_String, "missionCategory"));
            param.Add(new Schema(Schema.Type_String, "chapterId"));
            param.Add(new Schema(Schema.Type_String, "name"));
            param.Add(new Schema(Schema.Type_String, "limitTime"));
            param.Add(new Schema(Schema.Type_Int, "isNew"));
            param.Add(new Schema(Schema.Type_Int, "isClear"));
            param.Add(new PrimaryKey("missionCategory", "chapterId"));
        }

        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
            MissionCategory = Convert.ToString(param["missionCategory"]);
            ChapterId = Convert.ToString(param["chapterId"]);
            Name = Convert.ToString(param["name"]);
            LimitTime = Convert.ToDateTime(param["limitTime"]);
            IsNew = Convert.ToBoolean(param["isNew"]);
            IsClear = Convert.ToBoolean(param["isClear"]);
        }

        public override List<Column> serialize()
        {
            return new List<Column> {
                new Column("missionCategory", m_missionCategory),
                new Column("chapterId", m_chapterId),
                new Column("name", m_name),
                new Column("limitTime", m_limitTime.ToString("o")),
                new Column("isNew", m_isNew),
                new Column("isClear", m_isClear)
            };
        }

        public override string TableName { get { return "Chapter"; } }
    }
}
