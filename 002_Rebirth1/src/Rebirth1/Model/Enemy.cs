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
            set { m_name = value; }
        }
        public long Rarity
        {
            set { m_rarity = value; }
        }
        public long Hp
        {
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
    }
}
