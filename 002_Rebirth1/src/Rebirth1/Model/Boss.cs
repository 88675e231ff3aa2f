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
			set { m_speed = value; }
		}
		public long Hp
		{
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
		}
    	
		// デシリアライズ
		public override void deserialize(Hashtable param)
		{
		}
		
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
