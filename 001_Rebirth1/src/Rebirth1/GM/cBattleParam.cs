/*
 * Keeps the state of one battle run in a single instance, s_inst, reached through static entry
 * points. MissionStart, MissionEnd, MissionClear, StageStart, StageNext, RoundStart, RoundNext and
 * Continue are public statics whose instance counterparts are private, so callers step the run
 * only through the statics. The instance holds the mission and stage data, both fighters as
 * cBattlePlayerParam, the turn and revive counts, many per-run counters, the rewards and the item
 * box counts. The support ratios, the unison character and the release list are static, so they
 * outlive any one instance.
 */
using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Custom;
using Rebirth1.Chase;
using Rebirth1.Sys;
using Rebirth1.Duel;
using Rebirth1.Model;
using Rebirth1.Common;
using Rebirth1.Network;

namespace Rebirth1.GM
{
public class cBattleParam {
	private const int REWARD_SIZE = 11;

	private cMissionData			m_missionData;
	private cStageData				m_stageData;
	
	private int						m_stage;
	
	private cBattlePlayerParam		m_player;
	private cBattlePlayerParam		m_enemy;
	private int						m_turn;
	private int						m_reviveCount;
	
	private int						m_chainKill;
	
	private float					m_clearTime;
	private float					m_damagedRate;
	
	private int						m_niceActionCount;
	private int						m_coolActionCount;
	private int						m_defeatEnemyCount;
	private int						m_defeatBossCount;
	private float					m_targetDamagedRate;
	private float					m_survivalDistance;
	/// <summary>
	/// A long, so damage totals can pass the int limit of 2,147,483,647; m_OdoMeter and
	/// m_TotalDamageCount are long for the same range.
	/// </summary>
	private long					m_maxDamage;
	private cChaseEnemy.eCauseOfDeath			m_BossCauseOfDeath;
	private	long					m_OdoMeter;
	private int						m_GimicJumpCount;
	private int						m_GimicSlideCount;
	private	int						m_LimitBreakCount;
	private	int						m_LimitBurstCount;
	private	int						m_LimitBurstDefeatCount;
	private int						m_UseMateriaCount;
	private	long					m_TotalDamageCount;
	private	int						m_DeathblowCount;
	
	private int						m_itemBoxN;
	private int						m_itemBoxR;
	private long[]					m_itemCount;
	private List<long>				m_dropWeights;
	
	/// <summary>
	/// Static fields default to 0 in C#, so all four support ratios start at 0 whether or not an
	/// initializer is written, and they keep their values across instances.
	/// </summary>
	private static float			s_supportAttackRatio = 0;
	private static float			s_supportDefenseRatio;
	private static float			s_supportMagicRatio;
	/// <summary>
	/// As a static enum field, it starts as the eDuelPlayerUnion value 0.
	/// </summary>
	private static eDuelPlayerUnion	s_unisonCharacter;
	private static float			s_supportDamageRatio;
	
	/// <summary>
	/// m_reward has no initializer, so it stays null until a list is assigned.
	/// </summary>
	List<cRewardItem>				m_reward;
	private int						m_rewardSize;
	
	private static cBattleParam		s_inst;
	
	/// <summary>
	/// Like most properties here, stageData has only a setter, so outside code can assign it but
	/// cannot read it back through the property.
	/// </summary>
	public cStageData stageData {
set {
}
    }
    /// <summary>
    /// These private lifecycle steps pair with the public statics of the same names, and code
    /// outside the class reaches them only through those statics.
    /// </summary>
    private void missionStart()
    {
    }
    private void missionEnd()
    {
    }
    // クリア: 走った結果を送る (アイテムの数はルーレットのポケットごと)
    private void missionClear()
    {
        EndMissionRequest.MissionResultBase result = new EndMissionRequest.MissionResultBase();
        result.ClearTime = m_clearTime;
        result.DamagedRate = m_damagedRate;
        result.DefeatEnemyCount = m_defeatEnemyCount;
        result.DefeatBossCount = m_defeatBossCount;
        result.Chain = m_chainKill;
        result.OdoMeter = m_OdoMeter;
        result.SurvivalDistance = m_survivalDistance;
        result.LimitBurstCount = m_LimitBurstCount;
        result.LimitBurstDefeatCount = m_LimitBurstDefeatCount;
        result.TotalDamageCount = m_TotalDamageCount;
        result.BossDamage = m_TotalDamageCount;
        result.KilledEnemy = new List<long>();
        cMissionEndBridge.send( result, m_itemCount );
    }
    private void stageStart()
    {
    }
    private void stageNext()
    {
    }
	private void roundStart()
	{
	}
	private void roundNext()
	{
	}
	private void _continue()
	{
	}
	public int chainKill {
get {
return m_chainKill;
}
set {
m_chainKill = value;
}
	}

	private static void setupSupportSkillParam()
	{
	}

	/// <summary>
	/// Of Reset, setup and remove, only Reset is public.
	/// </summary>
	public static void Reset()
	{
    }
	private static void setup()
	{
		s_inst = new cBattleParam();
		s_inst.initDropItem();
		cGameMain.m_BattleParam = s_inst;
    }
	private static void remove()
	{
	}
	public static void MissionStart() {
		setup();
	}
	public static void MissionEnd() {
	}
	public static void MissionClear() {
		s_inst.missionClear();
	}
	public static void StageStart() {
	}
	public static void StageNext() {
	}
	public static void RoundStart() {
	}
	public static void RoundNext() {
	}
	public static void Continue() {
	}
	
	public float clearTime {
get {
return m_clearTime;
}
set {
m_clearTime = value;
}
	}
    public float damagedRate {
set {
m_damagedRate = value;
}
	}
	
	public int niceActionCount {
		set {
		}
	}
	public int coolActionCount {
		set {
		}
	}
	public int defeatEnemyCount {
		get {
			return m_defeatEnemyCount;
		}
		set {
			m_defeatEnemyCount = value;
		}
	}
	public int defeatBossCount {
		get {
			return m_defeatBossCount;
		}
		set {
			m_defeatBossCount = value;
		}
	}
	public float targetDamagedRate {
		set {
		}
	}
	public float survivalDistance {
		set {
			m_survivalDistance = value;
		}
	}
    public long maxDamage {
		set {
		}
	}
	/// <summary>
	/// Takes a long, matching m_maxDamage, so a single hit above the int range fits.
	/// </summary>
	public void addMaxDamage(long damage)
	{
	}
    public cChaseEnemy.eCauseOfDeath bossCauseOfDeath {
		set {
		}
	}
    public long odoMeter {
		set {
			m_OdoMeter = value;
		}
	}
    public int gimicJumpCount {
		set {
		}
	}
    public int gimicSlideCount {
		set {
		}
	}
    public int limitBreakCount {
		set {
		}
	}
    public int limitBurstCount {
		set {
			m_LimitBurstCount = value;
		}
	}
    public int limitBurstDefeatCount {
		set {
			m_LimitBurstDefeatCount = value;
		}
	}
    public int useMateriaCount {
		set {
		}
	}
    public long totalDamageCount {
		set {
			m_TotalDamageCount = value;
		}
	}
    public int deathblowCount {
		set {
		}
	}

    /// <summary>
    /// Pairs an evaluation type with a score and its maximum. The three-argument constructor copies
    /// its values as given, with no range check, so nothing stops Score from exceeding MaxScore or
    /// going negative.
    /// </summary>
    public class cEvalParam
    {
        public GameEnum.EvaluationType Type;
        public long Score;
        public long MaxScore;
        public cEvalParam(GameEnum.EvaluationType type, long score, long maxScore)
        {
            Type = type;
            Score = score;
            MaxScore = maxScore;
        }
        /// <summary>
        /// Builds the same record from an EndMissionResponse.EvaluationParameter instead of from
        /// separate values.
        /// </summary>
        public cEvalParam(EndMissionResponse.EvaluationParameter p)
        {
        }
    }
    
    /// <summary>
    /// Growth of one materia across a mission: the Pre fields hold the level, experience and effect
    /// value from before, and Level, Experience and NextExperience the values after. Ids and an
    /// asset bundle name identify the materia, and the constructor takes an
    /// EndMissionResponse.MateriaGrowthParameter.
    /// </summary>
    public class cMateriaGrowParam
    {
        public string Id;
        public string MateriaId;
        public string AssetBundleName;
        public long PreLevel;
        public long PreExperience;
        public long PreEffectValue;
        public long Level;
        public long Experience;
        public long NextExperience;

        public cMateriaGrowParam (EndMissionResponse.MateriaGrowthParameter p)
        {
        }
    }

    /// <summary>
    /// Backing field for rouletteData, whose property is likewise setter-only.
    /// </summary>
    private cRouletteData m_rouletteData;
    public cRouletteData rouletteData {
        set
        {
        }
    }
    
	public void updatePlayerModelParam()
	{
	}
	public void updateEnemyModelParam()
	{
	}
    
    
	/// <summary>
	/// Snapshot taken from a gv.User: level, experience and next threshold, the limited friend
	/// count, maximum gasoline, and a list of MateriaParams, each built from a cMateria.
	/// </summary>
	public class StartParams
	{
	    public class MateriaParams
	    {
	        public string Id;
	        public long Level;
	        public long Exp;
	        public long NextExp;
	        public long EffectValue;
	        public MateriaParams(cMateria mat)
	        {
	        }
	    }

	    public int Level;
	    public long Exp;
	    public long NextExp;
	    public long LimitedFriendCount;
	    public long MaxGasoline;
	    public List<StartParams.MateriaParams> Materia;
	    public StartParams(gv.User my)
	    {
	    }
	}
    /// <summary>
    /// Stays null until a StartParams is assigned.
    /// </summary>
    private StartParams m_startParams = null;
    
	// ミッションのルーレットの品 (ポケットの順) と落ちる重み
	public void initDropItem()
	{
		m_itemCount = new long[cResultRoulette.ITEM_NUM];
		m_dropWeights = new List<long>();
		foreach( Rebirth1.Model.Mission.LotteryReward reward in gv.Instance.MissionData.LotteryRewards ) m_dropWeights.Add( reward.Weight );
	}

	// 倒した敵の落とした品: 重みで引いて, その品のポケットの数を増やす
	public void dropItem()
	{
		long total = 0;
		foreach( long weight in m_dropWeights ) total += weight;
		long draw = (long)Random.Range( 0, (int)total );
		for( int i = 0; i < m_dropWeights.Count; i++ ) {
			draw -= m_dropWeights[i];
			if( draw < 0 ) {
				m_itemCount[i % m_itemCount.Length]++;
				return;
			}
		}
	}
	private static void clrReleaseList()
	{
	}
	/// <summary>
	/// addReleaseList has two overloads, one taking a string array and one taking a single name.
	/// </summary>
	private static void addReleaseList(string[] abList)
	{
	}
	private static void addReleaseList(string abName)
	{
	}
	
	public static void PlayBattleBgm()
	{
	}
	
	private static void addEvalParam(List<cEvalParam> ret, GameEnum.EvaluationType type)
	{
	}

	/// <summary>
	/// Static list shared by every cBattleParam; it has no initializer, so it is null until
	/// assigned.
	/// </summary>
	private static List<string> s_releaseList;
}
}
