using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    /// <summary>
    /// One clear condition of a mission. It holds a condition type, a target given by id and
    /// display name, a needed amount and an icon asset name.
    /// </summary>
    public class ClearCondition : ModelBase, IAssetBundleIcon
    {
        string m_id;
        string m_missionId;

        GameEnum.MissionConditionType m_conditionType;
        string m_targetId;
        string m_targetName;
        /// <summary>
        /// Nothing here bounds NeedValue, so zero or negative values are stored unchanged.
        /// </summary>
        long m_needValue;
        string m_assetName;

        public ClearCondition()
        {
        }

        public string Id
        {
            set { m_id = value; }
        }
        public string MissionId
        {
            set { m_missionId = value; }
        }
        
        public GameEnum.MissionConditionType ConditionType
        {
            set { m_conditionType = value; }
        }
        public string TargetId
        {
            set { m_targetId = value; }
        }
        public string TargetName
        {
            get { return m_targetName; }
            set { m_targetName = value; }
        }
        public long NeedValue
        {
            get { return m_needValue; }
            set { m_needValue = value; }
        }
        public string AssetName
        {
            set { m_assetName = value; }
        }

        protected override void setSchema(List<Schema> param)
        {
            param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "missionId"));
            param.Add(new Schema(Schema.Type_Int, "conditionType"));
            param.Add(new Schema(Schema.Type_String, "targetId"));
            param.Add(new Schema(Schema.Type_String, "targetName"));
            param.Add(new Schema(Schema.Type_Int, "needValue"));
            param.Add(new Schema(Schema.Type_String, "assetName"));
        }

        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
            Id = Convert.ToString(param["id"]);
            MissionId = Convert.ToString(param["missionId"]);
            ConditionType = (GameEnum.MissionConditionType)Convert.ToInt32(param["conditionType"]);
            TargetId = Convert.ToString(param["targetId"]);
            TargetName = Convert.ToString(param["targetName"]);
            NeedValue = Convert.ToInt64(param["needValue"]);
            AssetName = Convert.ToString(param["assetName"]);
        }

        public override List<Column> serialize()
        {
            return new List<Column> {
                new Column("id", m_id),
                new Column("missionId", m_missionId),
                new Column("conditionType", (long)m_conditionType),
                new Column("targetId", m_targetId),
                new Column("targetName", m_targetName),
                new Column("needValue", m_needValue),
                new Column("assetName", m_assetName)
            };
        }

        public override string TableName { get { return "ClearCondition"; } }
    }
}
