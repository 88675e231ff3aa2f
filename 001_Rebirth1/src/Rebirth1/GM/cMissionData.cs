/*
 * Describes one mission: category, id, map, BGM, goal, duel boss or chase escort, enemy list,
 * stage names, element lists, clear count and clear reward, along with drop tables and clear
 * rewards built from the nested item, drop, table and reward types. One instance lives in s_inst.
 * The static Create overloads take a cMissionInformation, a Model.Mission or both, and Destroy is
 * their static counterpart. The init overloads, setConditions, setMissionBoss and setMissionEnemy
 * take table or server data, and the public properties expose setters only.
 */
using UnityEngine;

using System.Collections.Generic;

using Rebirth1.Chase;
using Rebirth1.Duel;
using Rebirth1.Map;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Sys;

namespace Rebirth1.GM
{
public class cMissionData
	{
		/// <summary>
		/// Reward item tagged with an eRewardType, holding its enum id cast to int and a count.
		/// </summary>
		private class cAnyItem
		{
			public	eRewardType		type;
			public	int				id;
			public	int				num;
			
			/// <summary>
			/// Materia items never set num, so it stays at 0, the int default.
			/// </summary>
			public cAnyItem(eMateria m)
			{
                type = eRewardType.Materia;
                // id keeps the enum's underlying int, so reordering the eMateria members changes
                // what a stored id means.
                id   = (int)m;
			}

			/// <summary>
			/// num defaults to 1, so cAnyItem(i) gives one ingredient and cAnyItem(i, 3) gives
			/// three.
			/// </summary>
			public cAnyItem(eIngredient i, int num = 1)
			{
                type = eRewardType.Ingredient;
				id   = (int)i;
				this.num = num;
			}

			/// <summary>
			/// Leaves type, id and num at their zero defaults.
			/// </summary>
			public cAnyItem()
			{
			}
		}
		
		/// <summary>
		/// Drop entry that adds a float rate and an int limit to an item. Each constructor passes
		/// only the id to the base, so ingredient drops get num 1 from that default and materia
		/// drops keep 0.
		/// </summary>
		private class cDropItem : cAnyItem
		{
			public	float	rate;
			public	int		limit;
			
			public cDropItem(eMateria m, float rate, int lim) : base(m)
			{
				this.rate = rate;
				limit = lim;
			}
			
			public cDropItem(eIngredient i, float rate, int lim) : base(i)
			{
				this.rate = rate;
				limit = lim;
			}
		}
		
		/// <summary>
		/// isBoss records which enum the id came from, so id reads back as eDuelBoss when it is
		/// true and as eChaseEnemy when it is false; items is kept by reference, not copied.
		/// </summary>
		private class cDropTable
		{
			public	bool		isBoss;
			public	int			id;
			public	cDropItem[]	items;
			
			public cDropTable(eDuelBoss boss, cDropItem[] items)
			{
				isBoss = true;
				id     = (int)boss;
				this.items = items;
			}

			public cDropTable(eChaseEnemy enemy, cDropItem[] items)
			{
				isBoss = false;
				id     = (int)enemy;
				this.items = items;
			}
		}
		
/// <summary>
/// gil, exp and the first and usual item arrays come from the constructor, and the arrays are kept
/// by reference. firstLimit is not set there, so it stays 0 until assigned.
/// </summary>
private class cClearReward
{
			public	long		gil;
			public	long		exp;
			public	cAnyItem[]	first;
			public	cAnyItem[]	usual;
			public	int			firstLimit;
			
			public cClearReward(long gil, long exp, cAnyItem[] first, cAnyItem[] usual)
			{
				this.gil = gil;
				this.exp = exp;
				this.first = first;
				this.usual = usual;
			}
		}
		
		private	cDropTable[]	m1;
		private	cDropTable[]	m2;
		private	cDropTable[]	m3;
		private	cDropTable[]	m4;
		private	cDropTable[]	m5;

/// <summary>
/// r1 to r4 are static and shared by every cMissionData, while r5 to r15 belong to each instance.
/// </summary>
static	cClearReward			r1;
static	cClearReward			r2;
static	cClearReward			r3;
static	cClearReward			r4;
cClearReward			r5;
cClearReward			r6;
cClearReward			r7;
cClearReward			r8;
cClearReward			r9;
cClearReward			r10;
cClearReward			r11;
cClearReward			r12;
cClearReward			r13;
cClearReward			r14;
cClearReward			r15;

	/// <summary>
	/// Project path prefix for chase assets.
	/// </summary>
	private const string CHASE = "Assets/ABResources/Chase/";

	GameEnum.Element[]		m_wp;
	GameEnum.Element[]		m_sp;

	private string[]		m_stageNames;
	
	/// <summary>
	/// Static slot for the current mission, null until assigned.
	/// </summary>
	static cMissionData s_inst = null;

	cClearReward		m_clearReward;
	cChaseGoalEnemy[]	m_chaseGoalEnemy;
	
	string			m_assetName;
    public string assetName {
set {
}
    }
    Rebirth1.Map.eMap						m_mapID;
    public Rebirth1.Map.eMap mapID {
set {
}
    }
    Rebirth1.Sys.eBgmId						m_bgmID;
    public Rebirth1.Sys.eBgmId bgmID {
set {
}
	}
    eMissionGoal				m_goal;
    public eMissionGoal goal {
set {
}
	}
    public cChaseGoalEnemy[] chaseGoalEnemy {
set {
}
	}
    eDuelBoss					m_duelBoss;
    public eDuelBoss duelBoss {
set {
}
	}
    eChaseEscort				m_chaseEscort;
    public eChaseEscort chaseEscort {
set {
}
	}
    List<eChaseEnemy>					m_enemyList;
    public List<eChaseEnemy> enemyList {
set {
}
	}
    GameEnum.MissionCategory	m_category;
    public GameEnum.MissionCategory category {
set {
}
	}
    int							m_id;
    public int id {
set {
}
}

	Rebirth1.Model.Mission				m_mission;
	private	cMissionInformation			m_info;
	
	private cMissionInformation[]		m_tbl;
	private	int m_sel;
	private	Rebirth1.Model.Mission.RecommendItem	m_recommendFromFirstReward;
    public Rebirth1.Model.Mission.RecommendItem recommendFromFirstReward {
set {
}
    }
	private	int m_clearCount;
    public int clearCount {
set {
}
	}
	/// <summary>
	/// Two static string-to-int dictionaries, shared by all instances and null until created.
	/// </summary>
	private static Dictionary<string, int> s_lookupTable1;
	private static Dictionary<string, int> s_lookupTable2;

    public void init(Rebirth1.Model.Mission mission)
    {
	}
    public void setConditions(List<StartMissionResponse.Condition> conditions)
    {
	}

    public void init(cMissionInformation info)
    {
	}
	
	private void getStageNames()
	{
	}
	
	public void clear()
	{
	}

    public void analyzeEntry()
    {
	}
    
    private void addEnemyList(eChaseEnemy id)
    {
	}
    /// <summary>
    /// These take lists of Boss and Enemy models, while m_missionBoss and m_missionEnemy are typed
    /// as the cBoss and cEnemy wrappers, whose constructors accept those models.
    /// </summary>
    public void setMissionBoss(List<Boss> bossList)
    {
	}
    public void setMissionEnemy(List<Enemy> enemyList)
    {
	}
	
	public static void Destroy()
	{
	}

	public static void Create(cMissionInformation info)
	{
	}
    public static void Create(Rebirth1.Model.Mission mission)
    {
    }

	public static void Create(Rebirth1.Model.Mission mission, cMissionInformation info)
	{
	}

		
		List<cBoss>	m_missionBoss;
		List<cEnemy> m_missionEnemy;
}
}
