/*
 * Describes enemy spawn entries and the groups that hold them, plus a component that keeps the
 * spawn table state. cChaseEnemyOne records item kind, lane, delay, targets, index and group, and
 * optional Ex overrides for HP, attack, defence and energy. pushExParam saves these values against
 * a cMakeMap and popExParam restores them. Groups store entries in untyped ArrayLists; one group
 * type adds a delay and the other a mapMin/mapMax range. mbChaseEnemyEntry tracks the current map
 * index, group counters and two fixed-size int arrays.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Rebirth1.Chase;
using Rebirth1.Duel;
using Rebirth1.GM;

/// <summary>
/// １体分のエネミー出現情報
/// </summary>
public class cChaseEnemyOne
{
	public cChaseItem.eItemKind		kind;
	public int 						lane;
	public int						delay;
	public int[]					target;
	public int 						index;
	public int 						group;
	/// <summary>
	/// The constructor always sets this to false; the Ex int values beside it default to 0 until
	/// they are assigned.
	/// </summary>
	public bool 					ExEnable;
	public int 						ExHP;
	public int						ExAttackPower;
	public int 						ExDefencePower;
	public int ExEnergy;
	public int ExEnergyParticle;
	/// <summary>
	/// Private storage for the Ex values that pushExParam saves and popExParam restores; attack
	/// power is a float array because several attack keys can apply.
	/// </summary>
	bool       EscapedEnable = false;
	float      EscapedHP = 0;
	float[]    EscapedAttackPower = null;
	float      EscapedDefencePower = 0;
	float      EscapedEnergy = 0;
	float      EscapedEnergyParticle = 0;

	/// <summary>
	/// Pairs one eChaseEnemy value with the cChaseItem.eItemKind it converts to.
	/// </summary>
	class cEnumConvertTable
	{
		public eChaseEnemy ChaseEnemy;
		public cChaseItem.eItemKind ItemKind;
		public cEnumConvertTable( eChaseEnemy _chaseenemy, cChaseItem.eItemKind _itemkind )
		{
			ChaseEnemy = _chaseenemy;
			ItemKind = _itemkind;
		}
	}
	/// <summary>
	/// Links a set of enemy kinds to the stage-parameter keys for HP, defence, energy, energy
	/// particle and attribute; attack takes an array of keys, so one set can carry several attack
	/// values.
	/// </summary>
	class cKeyConvertTable
	{
		public cEnumConvertTable[ ] EnumTable;
		public cChaseStageParam.eStageParamKind keyHp;
		public cChaseStageParam.eStageParamKind[] keyAttackPower;
		public cChaseStageParam.eStageParamKind keyDefencePower;
		public cChaseStageParam.eStageParamKind keyEnergy;
		public cChaseStageParam.eStageParamKind keyEnergyParticle;
		public cChaseStageParam.eStageParamKind keyAttribute;
		public cKeyConvertTable( cEnumConvertTable[ ] _enumTable,
								 cChaseStageParam.eStageParamKind _keyHp,
								 cChaseStageParam.eStageParamKind[] _keyAttackPower,
								 cChaseStageParam.eStageParamKind _keyDefencePower,
								 cChaseStageParam.eStageParamKind _keyEnergy,
								 cChaseStageParam.eStageParamKind _keyEnergyParticle,
								 cChaseStageParam.eStageParamKind _keyAttribute )
		{
			EnumTable = _enumTable;
			keyHp = _keyHp;
			keyAttackPower = _keyAttackPower;
			keyDefencePower = _keyDefencePower;
			keyEnergy = _keyEnergy;
			keyEnergyParticle = _keyEnergyParticle;
			keyAttribute = _keyAttribute;
		}
	}
	/// <summary>
	/// Static, so one table is shared by every entry; it stays null until it is assigned.
	/// </summary>
	static cKeyConvertTable []_KeyConvertTable = null;

	/// <summary>
	/// target keeps the caller's array reference, so later changes to that array are seen through
	/// this entry.
	/// </summary>
	public cChaseEnemyOne( cChaseItem.eItemKind _kind, int _lane, int _delay, int[] _target, int _index, int _group )
	{
		kind = _kind;
		lane = _lane;
		delay = _delay;
		target = _target;
		index = _index;
		group = _group;
		ExEnable = false;
	}
	/// <summary>
	/// Exパラメータの値を退避
	/// </summary>
	public void pushExParam(cMakeMap MakeMap )
	{
	}
	/// <summary>
	/// 退避した値をもとに戻す
	/// </summary>
	public void popExParam(cMakeMap MakeMap )
	{
	}
}


public class cChaseEnemyGroup1
{
	/// <summary>
	/// ArrayList holds plain objects, so each item must be cast back when it is read.
	/// </summary>
	public ArrayList		m_Data;
	public int				delay;
}
public class cChaseEnemyGroup2
{
	public ArrayList	m_Data;
	public int	mapMin;
	public int	mapMax;
}

/// <summary>
/// 敵出現定義
/// </summary>
public class mbChaseEnemyEntry : MonoBehaviour
{
	const int CONVOY_ENTRY_LIMIT = 5;		//護衛機の最大数
	const int VAR_NUM = 16;
	cMakeMap m_MakeMap = null;
	ArrayList m_Table = null;
	public int m_MapIdx = 0;
	public int m_Group1 = 0;
	public int m_Group2 = 0;
	public int m_Group2Count = 0;
	/// <summary>
	/// Both arrays have VAR_NUM entries, so valid indexes run from 0 to 15.
	/// </summary>
	int[] m_Var = new int[VAR_NUM];
	int[] m_Exists = new int[VAR_NUM];

	// Use this for initialization
	void Start()
	{
		m_MakeMap = GetComponent<cMakeMap>();
	}

	public void Setup()
	{
	}
	// 出撃したミッションの敵 (StartMission の結果) を出現順に並べる. 敵の種類はその AssetName (eItemKind の名前)
	public void SetupFromMasterDB()
	{
		SetupInit();
		List<Rebirth1.Model.Enemy> enemies = Rebirth1.Manager.MissionStatus.missionData.Bike == null ? null : Rebirth1.Manager.MissionStatus.missionData.Bike.BikeMaterias;
		if (enemies == null) return;
		foreach (Rebirth1.Model.Enemy enemy in enemies) {
			cChaseItem.eItemKind kind = (cChaseItem.eItemKind)System.Enum.Parse(typeof(cChaseItem.eItemKind), enemy.AssetName);
			cChaseEnemyOne e1 = new cChaseEnemyOne(kind, 0, 0, null, m_Table.Count, 0);
			e1.ExEnable = true;
			e1.ExHP = (int)enemy.Hp;
			e1.ExDefencePower = (int)enemy.DefencePower;
			m_Table.Add(e1);
		}
	}
	void SetupInit()
	{
		m_Table = new ArrayList();
		m_MapIdx = m_Group1 = m_Group2 = m_Group2Count = 0;
		m_Var = new int[VAR_NUM];
		m_Exists = new int[VAR_NUM];
	}
	//デバッグ用出現エントリ
	void SetupDebug()
	{
	}

	/// <summary>
	/// When run as a coroutine, yield return null resumes it on the next frame.
	/// </summary>
	IEnumerator EntryOne( cChaseEnemyOne e1 )
	{
		for (int i = 0; i < e1.delay; i++) {
			yield return null;
		}
		// 種類 ENEMY_NNN_xx の敵はクラス cChaseEnemyNNN (Rebirth1.Chase のもの, ルートに置かれたもの)
		string name = "cChaseEnemy" + e1.kind.ToString().Substring(6, 3);
		System.Type type = System.Type.GetType("Rebirth1.Chase." + name) ?? System.Type.GetType(name);
		cChaseEnemy enemy = (cChaseEnemy)System.Activator.CreateInstance(type, new object[] { new GameObject(name) });
		enemy.m_MakeMapObject = gameObject;
		enemy.m_MakeMap = m_MakeMap;
		enemy.m_Kind = e1.kind;
		enemy.m_EnemyId = e1.index;
		enemy.m_X = e1.lane * cMakeMap.LANE_SIZE;
		enemy.HPMax = e1.ExHP;
		enemy.m_Defense = e1.ExDefencePower;
		m_MakeMap.ChaseEnemies.Add(enemy);
		m_Exists[0]++;
		m_Var[0] = 0;
		yield return null;
	}

	// 前の敵がいなくなったら次の敵を出す
	void Update()
	{
		if (m_Table == null || m_MakeMap == null || m_Var[0] != 0) return;
		if (m_Group1 < m_Table.Count && m_MakeMap.ChaseEnemies.Count == 0) {
			m_Var[0] = 1;
			StartCoroutine(EntryOne((cChaseEnemyOne)m_Table[m_Group1++]));
		}
	}
}
