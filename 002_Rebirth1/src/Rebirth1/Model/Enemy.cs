using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
    // エネミー
    public class Enemy : ModelBase, IAssetBundleIcon
    {
        /// <summary>
        /// These are the same per-element counts as Boss. Param_Count is the expected length of the
        /// Param array, but the Param setter keeps any array as given, whatever its length.
        /// </summary>
        public const int	WeakAttribute_Count  = 2;
        public const int	StrongAttribute_Count  = 2;
        public const int	Param_Count = 16;
        
        /// <summary>
        /// Reference fields are null and numbers zero until their setters run. An enemy that is
        /// never filled has no element arrays and no Param array.
        /// </summary>
        string m_id;
        string m_missionId;
        string m_name;
        long m_rarity;
        long m_hp;
        long m_level;
        long m_attackPower;
        long m_defencePower;
        GameEnum.Element[] m_weakAttribute;
        GameEnum.Element[] m_strongAttribute;
        
        /// <summary>
        /// Category is a raw long here, unlike Boss, which uses GameEnum.EnemyCategory. Convert one
        /// side before comparing the two.
        /// </summary>
        long m_category;
        long m_energy;
        long m_energyEffect;
        /// <summary>
        /// EntryRate is stored as a whole number, with no range check.
        /// </summary>
        long m_entryRate;
        long[] m_params;
        string	m_assetName;
    
        /// <summary>
        /// The entry fields match Boss field for field, so keep the two in step when adding or
        /// renaming one.
        /// </summary>
        string	m_entryId;
        long	m_unitStart;
        long	m_unitEnd;
        long	m_group;
        long	m_lane;
        long	m_place;
        long	m_delay;
        long	m_behavior;
        long	m_argument;
        bool	m_refFlag;
        bool	m_refExFlag;
        bool	m_onFlag;
        long	m_priority;
        
        public Enemy()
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
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public long Rarity
        {
            set { m_rarity = value; }
        }
        public long Hp
        {
            get { return m_hp; }
            set { m_hp = value; }
        }
        public long Level
        {
            set { m_level = value; }
        }
        public long AttackPower
        {
            set { m_attackPower = value; }
        }
        public long DefencePower
        {
            get { return m_defencePower; }
            set { m_defencePower = value; }
        }
        public GameEnum.Element[] WeakAttribute
        {
            set { m_weakAttribute = value; }
        }
        public GameEnum.Element[] StrongAttribute
        {
            set { m_strongAttribute = value; }
        }
        
        public long Category
        {
            set { m_category = value; }
        }
        public long Energy
        {
            set { m_energy = value; }
        }
        public long EnergyEffect
        {
            set { m_energyEffect = value; }
        }
        public long EntryRate
        {
            set { m_entryRate = value; }
        }
        /// <summary>
        /// Stores the caller's array itself, so writes to its elements after this call show up in
        /// the enemy as well.
        /// </summary>
        public long[] Param
        {
            set { m_params = value; }
        }
        public string AssetName
        {
            get { return m_assetName; }
            set { m_assetName = value; }
        }
        
        public string EntryId
        {
            set { m_entryId = value; }
        }
        public long UnitStart
        {
            set { m_unitStart = value; }
        }
        public long UnitEnd
        {
            set { m_unitEnd = value; }
        }
        public long Group
        {
            set { m_group = value; }
        }
        public long Lane
        {
            set { m_lane = value; }
        }
        public long Place
        {
            set { m_place = value; }
        }
        public long Delay
        {
            set { m_delay = value; }
        }
        public long Behavior
        {
            set { m_behavior = value; }
        }
        public long Argument
        {
            set { m_argument = value; }
        }
        public bool RefFlag
        {
            set { m_refFlag = value; }
        }
        public bool RefExFlag
        {
            set { m_refExFlag = value; }
        }
        public bool OnFlag
        {
            set { m_onFlag = value; }
        }
        public long Priority
        {
            set { m_priority = value; }
        }
    	
		protected override void setSchema(List<Schema> param)
		{
			param.Add(new Schema(Schema.Type_String, "id"));
			param.Add(new Schema(Schema.Type_String, "missionId"));
			param.Add(new Schema(Schema.Type_String, "name"));
			param.Add(new Schema(Schema.Type_Int, "rarity"));
			param.Add(new Schema(Schema.Type_Int, "hp"));
			param.Add(new Schema(Schema.Type_Int, "level"));
			param.Add(new Schema(Schema.Type_Int, "attackPower"));
			param.Add(new Schema(Schema.Type_Int, "defencePower"));
			param.Add(new Schema(Schema.Type_Int, "category"));
			param.Add(new Schema(Schema.Type_Int, "energy"));
			param.Add(new Schema(Schema.Type_Int, "energyEffect"));
			param.Add(new Schema(Schema.Type_Int, "entryRate"));
			param.Add(new Schema(Schema.Type_String, "assetName"));
			param.Add(new Schema(Schema.Type_String, "entryId"));
			param.Add(new Schema(Schema.Type_Int, "unitStart"));
			param.Add(new Schema(Schema.Type_Int, "unitEnd"));
			param.Add(new Schema(Schema.Type_Int, "group"));
			param.Add(new Schema(Schema.Type_Int, "lane"));
			param.Add(new Schema(Schema.Type_Int, "place"));
			param.Add(new Schema(Schema.Type_Int, "delay"));
			param.Add(new Schema(Schema.Type_Int, "behavior"));
			param.Add(new Schema(Schema.Type_Int, "argument"));
			param.Add(new Schema(Schema.Type_Int, "refFlag"));
			param.Add(new Schema(Schema.Type_Int, "refExFlag"));
			param.Add(new Schema(Schema.Type_Int, "onFlag"));
			param.Add(new Schema(Schema.Type_Int, "priority"));
			param.Add(new PrimaryKey("missionId", "entryId"));
		}
    	
    	// デシリアライズ
        public override void deserialize(Hashtable param)
        {
			Id = Convert.ToString(param["id"]);
			MissionId = Convert.ToString(param["missionId"]);
			Name = Convert.ToString(param["name"]);
			Rarity = Convert.ToInt64(param["rarity"]);
			Hp = Convert.ToInt64(param["hp"]);
			Level = Convert.ToInt64(param["level"]);
			AttackPower = Convert.ToInt64(param["attackPower"]);
			DefencePower = Convert.ToInt64(param["defencePower"]);
			WeakAttribute = toList(param["weakAttribute"], o => (GameEnum.Element)Convert.ToInt32(o)).ToArray();
			StrongAttribute = toList(param["strongAttribute"], o => (GameEnum.Element)Convert.ToInt32(o)).ToArray();
			Category = Convert.ToInt64(param["category"]);
			Energy = Convert.ToInt64(param["energy"]);
			EnergyEffect = Convert.ToInt64(param["energyEffect"]);
			EntryRate = Convert.ToInt64(param["entryRate"]);
			Param = toList(param["param"], o => Convert.ToInt64(o)).ToArray();
			AssetName = Convert.ToString(param["assetName"]);
			EntryId = Convert.ToString(param["entryId"]);
			UnitStart = Convert.ToInt64(param["unitStart"]);
			UnitEnd = Convert.ToInt64(param["unitEnd"]);
			Group = Convert.ToInt64(param["group"]);
			Lane = Convert.ToInt64(param["lane"]);
			Place = Convert.ToInt64(param["place"]);
			Delay = Convert.ToInt64(param["delay"]);
			Behavior = Convert.ToInt64(param["behavior"]);
			Argument = Convert.ToInt64(param["argument"]);
			RefFlag = Convert.ToBoolean(param["refFlag"]);
			RefExFlag = Convert.ToBoolean(param["refExFlag"]);
			OnFlag = Convert.ToBoolean(param["onFlag"]);
			Priority = Convert.ToInt64(param["priority"]);
		}

		public override List<Column> serialize()
		{
			return new List<Column> {
				new Column("id", m_id),
				new Column("missionId", m_missionId),
				new Column("name", m_name),
				new Column("rarity", m_rarity),
				new Column("hp", m_hp),
				new Column("level", m_level),
				new Column("attackPower", m_attackPower),
				new Column("defencePower", m_defencePower),
				new Column("category", m_category),
				new Column("energy", m_energy),
				new Column("energyEffect", m_energyEffect),
				new Column("entryRate", m_entryRate),
				new Column("assetName", m_assetName),
				new Column("entryId", m_entryId),
				new Column("unitStart", m_unitStart),
				new Column("unitEnd", m_unitEnd),
				new Column("group", m_group),
				new Column("lane", m_lane),
				new Column("place", m_place),
				new Column("delay", m_delay),
				new Column("behavior", m_behavior),
				new Column("argument", m_argument),
				new Column("refFlag", m_refFlag),
				new Column("refExFlag", m_refExFlag),
				new Column("onFlag", m_onFlag),
				new Column("priority", m_priority)
			};
		}

		public override string TableName { get { return "Enemy"; } }		
    }
}
