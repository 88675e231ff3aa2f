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
            set { m_targetName = value; }
        }
        public long NeedValue
        {
            set { m_needValue = value; }
        }
        public string AssetName
        {
            set { m_assetName = value; }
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
