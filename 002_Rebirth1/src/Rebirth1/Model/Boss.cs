using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;

namespace Rebirth1.Model
{
	/// <summary>
	/// Boss record filled from server data. Every property is write-only, so only code inside this
	/// class can read the stored values back.
	/// </summary>
	public class Boss : ModelBase, IAssetBundleIcon
	{
		/// <summary>
		/// Expected number of weak and strong elements per boss. The WeakAttribute and
		/// StrongAttribute setters store whatever array they get without comparing its length to
		/// these counts.
		/// </summary>
		public const int	WeakAttribute_Count		= 2;
		public const int	StrongAttribute_Count	= 2;
		
		string						m_id;
		string						m_missionId;
		string						m_name;
		long						m_rarity;
		long						m_level;
		long						m_speed;
		long						m_hp;
		
		/// <summary>
		/// Reference fields stay null until their setter runs, so a boss that is built but never
		/// filled has null attack lists, null element arrays and null strings.
		/// </summary>
		List<BossAttack>				m_bossAttackGroup;
		List<BossAttackPattern>			m_bossAttackPatternGroup;
		long						m_defencePower;
		
		/// <summary>
		/// Typed as GameEnum.EnemyCategory here, while Enemy keeps its category as a raw long.
		/// </summary>
		GameEnum.EnemyCategory		m_category;
		long						m_energy;
		long						m_energyEffect;
		long						m_escapeDistance;
		long						m_maxEscapeDistance;
		long						m_rangeBorderDistance;
		long						m_limitBreakTime;
		GameEnum.Element[]			m_weakAttribute;
		GameEnum.Element[]			m_strongAttribute;
		string						m_assetName;
		
		/// <summary>
		/// The entry fields match those on Enemy one for one, so keep the two in step when adding
		/// or renaming one.
		/// </summary>
		string						m_entryId;
		long						m_unitStart;
		long						m_unitEnd;
		long						m_group;
		long						m_lane;
		long						m_place;
		long						m_delay;
		long						m_behavior;
		long						m_argument;
		bool						m_refFlag;
		bool						m_refExFlag;
		bool						m_onFlag;
		long						m_priority;
	
		public Boss()
		{
		}

		/// <summary>
		/// Fills itself from a server dictionary, as Gift does.
		/// </summary>
		public Boss(Dictionary<string, object> dic)
		{
			deserialize(new Hashtable(dic));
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
		public long Level
		{
			set { m_level = value; }
		}
		public long Speed
		{
			get { return m_speed; }
			set { m_speed = value; }
		}
		public long Hp
		{
			get { return m_hp; }
			set { m_hp = value; }
		}
		
		/// <summary>
		/// Stores the caller's list itself, not a copy, so adding to or clearing that list later
		/// changes this boss too.
		/// </summary>
		public List<BossAttack> BossAttackGroup
		{
			set { m_bossAttackGroup = value; }
		}
		public List<BossAttackPattern> BossAttackPatternGroup
		{
			set { m_bossAttackPatternGroup = value; }
		}
		public long DefencePower
		{
			get { return m_defencePower; }
			set { m_defencePower = value; }
		}
		
		public GameEnum.EnemyCategory Category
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
		public long EscapeDistance
		{
			get { return m_escapeDistance; }
			set { m_escapeDistance = value; }
		}
		public long MaxEscapeDistance
		{
			set { m_maxEscapeDistance = value; }
		}
		public long RangeBorderDistance
		{
			set { m_rangeBorderDistance = value; }
		}
		public long LimitBreakTime
		{
			set { m_limitBreakTime = value; }
		}
		/// <summary>
		/// The array reference is kept as given, so later writes to its elements show up here.
		/// </summary>
		public GameEnum.Element[] WeakAttribute
		{
			set { m_weakAttribute = value; }
		}
		public GameEnum.Element[] StrongAttribute
		{
			set { m_strongAttribute = value; }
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
			param.Add(new Schema(Schema.Type_Int, "level"));
			param.Add(new Schema(Schema.Type_Int, "speed"));
			param.Add(new Schema(Schema.Type_Int, "hp"));
			param.Add(new Schema(Schema.Type_Int, "defencePower"));
			param.Add(new Schema(Schema.Type_Int, "category"));
			param.Add(new Schema(Schema.Type_Int, "energy"));
			param.Add(new Schema(Schema.Type_Int, "energyEffect"));
			param.Add(new Schema(Schema.Type_Int, "escapeDistance"));
			param.Add(new Schema(Schema.Type_Int, "maxEscapeDistance"));
			param.Add(new Schema(Schema.Type_Int, "rangeBorderDistance"));
			param.Add(new Schema(Schema.Type_Int, "limitBreakTime"));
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
			Level = Convert.ToInt64(param["level"]);
			Speed = Convert.ToInt64(param["speed"]);
			Hp = Convert.ToInt64(param["hp"]);
			BossAttackGroup = toList(param["bossAttackGroup"], o => new BossAttack((Dictionary<string, object>)o));
			BossAttackPatternGroup = toList(param["bossAttackPatternGroup"], o => new BossAttackPattern((Dictionary<string, object>)o));
			DefencePower = Convert.ToInt64(param["defencePower"]);
			Category = (GameEnum.EnemyCategory)Convert.ToInt32(param["category"]);
			Energy = Convert.ToInt64(param["energy"]);
			EnergyEffect = Convert.ToInt64(param["energyEffect"]);
			EscapeDistance = Convert.ToInt64(param["escapeDistance"]);
			MaxEscapeDistance = Convert.ToInt64(param["maxEscapeDistance"]);
			RangeBorderDistance = Convert.ToInt64(param["rangeBorderDistance"]);
			LimitBreakTime = Convert.ToInt64(param["limitBreakTime"]);
			WeakAttribute = toList(param["weakAttribute"], o => (GameEnum.Element)Convert.ToInt32(o)).ToArray();
			StrongAttribute = toList(param["strongAttribute"], o => (GameEnum.Element)Convert.ToInt32(o)).ToArray();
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
				new Column("level", m_level),
				new Column("speed", m_speed),
				new Column("hp", m_hp),
				new Column("defencePower", m_defencePower),
				new Column("category", (long)m_category),
				new Column("energy", m_energy),
				new Column("energyEffect", m_energyEffect),
				new Column("escapeDistance", m_escapeDistance),
				new Column("maxEscapeDistance", m_maxEscapeDistance),
				new Column("rangeBorderDistance", m_rangeBorderDistance),
				new Column("limitBreakTime", m_limitBreakTime),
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

		public override string TableName { get { return "Boss"; } }
		
		/// <summary>
		/// Implements IAssetBundleIcon on its own, so a drop carries an icon name separate from the
		/// boss's.
		/// </summary>
		public class DropItem : IAssetBundleIcon
		{
			long				m_itemId;
			GameEnum.Rarity		m_rarity;
			string				m_assetName;
			
			public DropItem(Dictionary<string, object> data)
			{
				Hashtable param = new Hashtable(data);
				Name = Convert.ToInt64(param["name"]);
				Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
				AssetName = Convert.ToString(param["assetName"]);
			}

			public long Name
			{
				set { m_itemId = value; }
			}
			public GameEnum.Rarity Rarity
			{
				set { m_rarity = value; }
			}
			public string AssetName
			{
				set { m_assetName = value; }
			}
		}
		
		/// <summary>
		/// One boss attack, with its category, id, attack power and slowdown power.
		/// </summary>
		public class BossAttack
		{
			long						m_index;
			GameEnum.AttackCategoryType	m_attackCategory;
			string						m_attackId;
			long						m_attackPower;
			long						m_slowdownPower;
			
			public BossAttack(Dictionary<string, object> data)
			{
				Hashtable param = new Hashtable(data);
				Index = Convert.ToInt64(param["index"]);
				AttackCategory = (GameEnum.AttackCategoryType)Convert.ToInt32(param["attackCategory"]);
				AttackId = Convert.ToString(param["attackId"]);
				AttackPower = Convert.ToInt64(param["attackPower"]);
				SlowdownPower = Convert.ToInt64(param["slowdownPower"]);
			}
			
	        public long Index
	        {
	            set { m_index = value; }
	        }
	        public GameEnum.AttackCategoryType AttackCategory
	        {
	            set { m_attackCategory = value; }
	        }
	        public string AttackId
	        {
	            set { m_attackId = value; }
	        }
	        public long AttackPower
	        {
	            set { m_attackPower = value; }
	        }
	        public long SlowdownPower
	        {
	            set { m_slowdownPower = value; }
	        }
		}
		
		/// <summary>
		/// Attack pattern with separate far and near settings. Each side has its own order list,
		/// interval and span.
		/// </summary>
		public class BossAttackPattern
		{
			long						m_index;
			/// <summary>
			/// HpRate is a long, so any rate stored here is a whole number.
			/// </summary>
			long						m_hp_rate;
			bool						m_escapeDemoFlag;
			
			List<BossAttackOrder> 		m_farAttackOrderGroup;
			long						m_farAttackInterval;
			long						m_farSpan;

			List<BossAttackOrder> 		m_nearAttackOrderGroup;
			long						m_nearAttackInterval;
			long						m_nearSpan;
			
			public BossAttackPattern(Dictionary<string, object> data)
			{
				Hashtable param = new Hashtable(data);
				Index = Convert.ToInt64(param["index"]);
				HpRate = Convert.ToInt64(param["hpRate"]);
				EscapeDemoFlag = Convert.ToBoolean(param["escapeDemoFlag"]);
				FarAttackOrderGroup = toList(param["farAttackOrderGroup"], o => new BossAttackOrder((Dictionary<string, object>)o));
				FarAttackInterval = Convert.ToInt64(param["farAttackInterval"]);
				FarSpan = Convert.ToInt64(param["farSpan"]);
				NearAttackOrderGroup = toList(param["nearAttackOrderGroup"], o => new BossAttackOrder((Dictionary<string, object>)o));
				NearAttackInterval = Convert.ToInt64(param["nearAttackInterval"]);
				NearSpan = Convert.ToInt64(param["nearSpan"]);
			}
			
	        public long Index
	        {
	            set { m_index = value; }
	        }
	        public long HpRate
	        {
	            set { m_hp_rate = value; }
	        }
	        public bool EscapeDemoFlag
	        {
	            set { m_escapeDemoFlag = value; }
	        }
	        public List<BossAttackOrder> FarAttackOrderGroup
	        {
	            set { m_farAttackOrderGroup = value; }
	        }
	        public long FarAttackInterval
	        {
	            set { m_farAttackInterval = value; }
	        }
	        public long FarSpan
	        {
	            set { m_farSpan = value; }
	        }
	        public List<BossAttackOrder> NearAttackOrderGroup
	        {
	            set { m_nearAttackOrderGroup = value; }
	        }
	        public long NearAttackInterval
	        {
	            set { m_nearAttackInterval = value; }
	        }
	        public long NearSpan
	        {
	            set { m_nearSpan = value; }
	        }		
		}

		/// <summary>
		/// One step in an attack order. It holds its own index, an attack index and a rate, all as
		/// long values.
		/// </summary>
		public class BossAttackOrder
		{
			long						m_index;
			long						m_attackIndex;
			long						m_rate;
			
			public BossAttackOrder(Dictionary<string, object> data)
			{
				Hashtable param = new Hashtable(data);
				Index = Convert.ToInt64(param["index"]);
				AttackIndex = Convert.ToInt64(param["attackIndex"]);
				Rate = Convert.ToInt64(param["rate"]);
			}
			
	        public long Index
	        {
	            set { m_index = value; }
	        }
	        public long AttackIndex
	        {
	            set { m_attackIndex = value; }
	        }
	        public long Rate
	        {
	            set { m_rate = value; }
	        }
		}
	}
}
