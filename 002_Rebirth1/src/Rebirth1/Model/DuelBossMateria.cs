using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    /// <summary>
    /// DuelBossMateria情報
    /// </summary>
    public class DuelBossMateria : ModelBase
    {
        /// <summary>
        /// One gear slot on a boss. SlotNo is a long and is stored without a range check, so the
        /// number of slots is not fixed here.
        /// </summary>
        long m_slotNo;
        string m_materiaId;
        string m_materiaName;
        /// <summary>
        /// Rarity is a raw long here, while Boss.DropItem uses GameEnum.Rarity.
        /// </summary>
        long m_rarity;
        long m_attack;
        long m_skillRate;

        public DuelBossMateria()
        {
        }

        public long SlotNo
        {
            set { m_slotNo = value; }
		}

        public string MateriaId
        {
            set { m_materiaId = value; }
		}

        public string MateriaName
        {
            set { m_materiaName = value; }
		}

        public long Rarity
        {
            set { m_rarity = value; }
		}

        public long Attack
        {
            set { m_attack = value; }
		}

        public long SkillRate
        {
            set { m_skillRate = value; }
		}

        protected override void setSchema(List<Schema> param)
        {
            param.Add(new Schema(Schema.Type_Int, "slotNo", Schema.Attribute.Primary_Key));
            param.Add(new Schema(Schema.Type_String, "materiaId"));
            param.Add(new Schema(Schema.Type_String, "materiaName"));
            param.Add(new Schema(Schema.Type_Int, "rarity"));
            param.Add(new Schema(Schema.Type_Int, "attack"));
            param.Add(new Schema(Schema.Type_Int, "skillRate"));
        }
        
        // デシリアライズ
        public override void deserialize(Hashtable param)
        {
            SlotNo = Convert.ToInt64(param["slotNo"]);
            MateriaId = Convert.ToString(param["materiaId"]);
            MateriaName = Convert.ToString(param["materiaName"]);
            Rarity = Convert.ToInt64(param["rarity"]);
            Attack = Convert.ToInt64(param["attack"]);
            SkillRate = Convert.ToInt64(param["skillRate"]);
        }

        public override List<Column> serialize()
        {
            return new List<Column> {
                new Column("slotNo", m_slotNo),
                new Column("materiaId", m_materiaId),
                new Column("materiaName", m_materiaName),
                new Column("rarity", m_rarity),
                new Column("attack", m_attack),
                new Column("skillRate", m_skillRate)
            };
        }

        public override string TableName { get { return "DuelBossMateria"; } }
    }
}
