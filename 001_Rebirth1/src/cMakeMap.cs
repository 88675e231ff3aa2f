/*
 * Declares the chase course controller's tuning constants, its instance and static state, a type
 * that pairs duel bosses with item kinds, and enums for sounds, narration, voices and race state.
 * The helper components mbChaseActionGuide and mbChaseDisp read m_FrameLastSum and m_GameTimeStop
 * from the instance, and the static m_animIdx and m_MapID, every frame. Those fields are the
 * shared state that links the rider's course position to prompts and displayed objects, so
 * changing how they are updated changes when those helpers fire.
 */
using UnityEngine;
using System.Collections;

public class cMakeMap : MonoBehaviour {

	/// <summary>
	/// Public constants here (LANE_MASK, SEC2FRAME, m_DefaultStageParam, the wait counts, layer
	/// numbers, PLAYER_DEFAULT_Z, ITEM_INTERVAL and the lane sizes) are readable from other scripts
	/// as cMakeMap.NAME, while the private ones are visible only inside this class.
	/// </summary>
	public const int LANE_MASK = 100;
	private const float MIN_AIM_Y = -1f;
	private const float CONTINUE_BACK_FRAME = 5f;
	private const float BOSS_LB_TIME = 60f;
	private const float LIMIT_BURST_INVINCIBLE_TIME = 1f;
	private const float BOSS_IS_NEAR = 200f;
	private const float ENEMY_DEAD_SPEED_BONUS = 1f;
	private const float BOSS_ROLLING_TIME = 0.2f;
	private const float WINNING_TIME_SCALE = 0.3f;
	private const float WINNING_TIME_SCALE_START = 0.1f;
	private const float WINNING_TIME_SCALE_WAIT1 = 0.5f;
	private const float WINNING_TIME_SCALE_WAIT2 = 2.2f;
	private const float WINNING_RUN_WAIT1 = 1.2f;
	private const float WINNING_RUN_WAIT2 = 0.48f;
	private const float WALL_ATTACK_MIN_INIT = 1000f;
	private const float WALL_ATTACK_PLAYER_X = 0.4f;
	private const float WALL_ATTACK_LIMIT = 0.001f;
	private const float WALL_ATTACK_RANGE_Z = 8f;
	private const float ZAKO_RANGE_Z = 5f;
	private const float BOSS_RANGE_Z = 5f;
	private const float BAN_TIME = 3f;
	private const float MAP_SCALE = 1f;
	public const float SEC2FRAME = 60f;
	private const float MAGIC_BULLET_INTERVAL = 0.05f;
	private const float PLAYER_2D_RADIUS = 0.3f;
	private const float PC_DAMAGE_SPEED_RATE = 10f;
	private const float GUARD_HOUND_ATTACK_ROOM = 1f;
	private const float HELI_GUNNER_ATTACK_ROOM = 1f;
	private const float BOSS_ATTACK_ROOM = 80f;
	private const float COLLISION2D_SCALE_X = 0.4f;
	private const float COLLISION2D_SCALE_Y = 0.4f;
	private const float JUNC_DISTANCE_MIN = 0.5f;
	private const float JUNC_DISTANCE_MAX = 10f;
	private const float ITEMBOX_ICON_ANGX = -15f;
	/// <summary>
	/// default of an enum type is its zero value, which lets an enum constant be declared without
	/// naming a member, and it stays 0 even if the enum's members are renamed or reordered.
	/// </summary>
	private const Rebirth1.Sys.eLayout ITEMBOX_LAYOUT = default( Rebirth1.Sys.eLayout );
	private const float ITEMBOX_ICON_X = 30f;
	private const float ITEMBOX_ICON_Y = 625f;
	private const float ITEMBOX_ICON_Z = -100f;
	private const float ITEMBOX_ICON_W = 40f;
	private const float ITEMBOX_ICON_SIZE1 = 300f;
	private const float ITEMBOX_ICON_SIZE2 = 100f;
	private const float ITEMBOX_ICON_WAIT = 0.5f;
	private const int ENTER_BACK_MAP_NUM = 4;
	private const int ITEM_CANCEL_MAP_NUM = 4;
	/// <summary>
	/// Folder path ending in a slash, so a file name can be appended straight onto it.
	/// </summary>
	private const string CHASE = "Assets/ABResources/Chase/";
	private const int BASE_COUNT = 4;
	private const int MAP_KIND_STRAIGHT00 = 0;
	private const int MAP_KIND_JUMP = 4;
	private const int ITEM_NO_GROUP = -1;
	public const string m_DefaultStageParam = "StageParam0001";
	public const float DAMAGE_WAIT_COUNT = 2f;
	public const float NO_OP_WAIT_COUNT = 1f;
	/// <summary>
	/// Physics layer indices within Unity's 0 to 31; a mask for ray or overlap queries is 1
	/// &lt;&lt; index, not the index itself.
	/// </summary>
	public const int LAYER_HIT_MAP = 8;
	public const int LAYER_HIT_ITEM = 9;
	public const int LAYER_HIT_ENEMY = 10;
	public const int LAYER_HIT_FENCE = 11;
	public const int LAYER_HIT_PLAYER = 12;
	public const int LAYER_HIT_PLAYER_WEP = 13;
	public const int LAYER_HIT_BOSS = 14;
	public const int LAYER_MDL_PLAYER = 15;
	public const int LAYER_MDL_ENEMY = 16;
	public const int LAYER_HIT2D_WALL = 17;
	public const int LAYER_HIT2D_0 = 18;
	public const int LAYER_HIT2D_1 = 19;
	public const int LAYER_HIT_SCAN = 20;
	public const int LAYER_HIT_COOL = 24;
	private const int ROAD_LIGHT_LAYER = 98304;
	private const int ZAKO_ENERGY_NUM = 3;
	public const float PLAYER_DEFAULT_Z = 20f;
	private const int PLAYER_FRAME = 20;
	private const float ENEMY_NEAR_X = 1f;
	private const float ENEMY_NEAR_Z = 3f;
	private const float ENERGY_HIT_RADIUS = 1f;
	private const int FRAME_FAR_COUNT = 700;
	private const int FRAME_MID_COUNT = 250;
	private const int FRAME_GONE_COUNT = 200;
	private const int UPDATE_WAIT_COUNT = 2;
	private const int MAP_PARTS_KIND = 25;
	private const int MAP_PARTS_SUB = 2;
	private const int MAP_PARTS_NUM = 50;
	public const int ITEM_INTERVAL = 30;
	private const float ENTRY_LIMIT1 = 10f;
	private const float ENTRY_LIMIT2 = 5f;
	private const float CAMERA_SPEED = 1.5432099f;
	public const float LANE_MAX = 5f;
	public const float PLAYER_LANE_MAX = 6.7f;
	public const float LANE_SIZE = 2.6f;
	/// <summary>
	/// LANE_SCALE is 2 / LANE_SIZE: 2 / 2.6 ≈ 0.7692308, so changing one without the other breaks
	/// that ratio.
	/// </summary>
	public const float LANE_SCALE = 0.7692308f;
	private const float Camera2BikeLen = 6f;
	private const float TireRadius = 0.6f;
	/// <summary>
	/// 180 / π, the degrees in one radian, the same value as Mathf.Rad2Deg.
	/// </summary>
	private const float RADIAN2DEGREE = 57.29576f;
	private const float SLIDE_WAIT_TIME1 = 1.1f;
	private const float SLIDE_WAIT_TIME2 = 0.5f;
	private const float SLIDE_WAIT_TIME3 = 0.5f;
	private const float JUMP_WAIT_TIME1 = 1f;
	private const float JUMP_WAIT_TIME3 = 0.5f;
	public const float FRAME_2_METER = 0.3f;

	public GameObject m_PlayerVoice;
	public GameObject m_PlayerNarration;
	public GameObject m_BikeAudio;
	public cChaseAudioClip m_BikeAudioClip;
	public cChaseAudioClip m_AudioClip;
	/// <summary>
	/// Upper-case but not const, so it can be set at run time.
	/// </summary>
	private float TIME_LIMIT;
	public bool m_SetBike;
	public Rebirth1.GM.eBike m_BikeID;
	public int m_PlayerID;
	public int m_CostumeID;
	public Rebirth1.GM.eWeapon m_WeaponID;
	public int m_WeaponAttackMax;
	public float m_WeaponAttackSpeed;
	public float m_AttackScale;
	public float m_DamageScale;
	public float m_DeathTime;
	public bool m_AutoAttack;
	public bool m_AlwaysHitLottery;
	public bool m_FinishWin;
	public Rebirth1.Chase.cChaseEnemy m_WallEnemy;
	public int m_NearestEnemy;
	public int m_AimedEnemy;
	public int[] m_LockOnNums;
	public int[] m_LockOnFly;
	public bool m_IsTutorial;
	public int m_LimitBurstDefeatCount;
	/// <summary>
	/// Static fields such as this one belong to the class rather than an instance: every cMakeMap
	/// and every other script sees the same value, and it keeps that value after the object is
	/// gone.
	/// </summary>
	public static int m_LastDuel;
	private float m_MapPartsTime;
	private int m_animIdxOld;
	private static int m_CheckPoint;
	/// <summary>
	/// Public static position index; mbChaseActionGuide and mbChaseDisp subtract it from
	/// PlayerMapIdx and treat a difference within their m_CheckLength as the rider being close.
	/// </summary>
	public static int m_animIdx;
	private static bool m_is1stRound;
	private int m_PlayerMapIdx;
	private int m_MapPartsNum;
	private GameObject[] m_Maps;
	private int[] m_MapFrameSum;
	public static int[] m_PartsIdx;
	private float m_PlayerCourse;
	private float m_BossCourse;
	private float m_MinSpeed;
	private float m_MaxSpeed;
	private float m_RateSpeed;
	/// <summary>
	/// Read by mbChaseActionGuide: a guide whose distance falls inside the current frame's travel
	/// starts its countdown only while this is true.
	/// </summary>
	public bool m_GameTimeStop;
	public bool m_PlayerInvincible;
	public static string m_MissionName;
	public string m_DefaultMissionName;
	public string m_DefaultStageName;
	public static string m_DefaultEntryName;
	public string m_DefaultMapName;
	public static string m_DefaultBossAI;
	public static string m_NextMission;
	public static Rebirth1.GM.eMissionGoal m_MissionGoal;
	public static cChaseGoalEnemy[] m_GoalEnemy;
	public static int m_TotalDeadCount;
	public static bool m_EnemyGoal;
	private static cChaseMissionBinary m_MissionBinary;
	private static cChaseStageBinary m_StageBinary;
	private bool m_FireLimitBurst;
	public float SUPER_SPEED_WAIT_COUNT;
	private float m_SuperSpeedTime;
	private float m_Ctime;
	public int m_LockOnNum;
	public static bool m_Setuped;
	public static bool m_CircuitCource;
	private int m_SpeedGeta;
	private float m_CameraSpeedTarget;
	public float m_CameraSpeed;
	private float m_CameraSpeedStep;
	private static float m_ChaseTime;
	private float m_GameTime;
	private float m_TotalTime;
	private static Rebirth1.Chase.cChaseItem.eItemKind m_BossKind;
	private static bool m_RaidBoss;
	/// <summary>
	/// Untyped ArrayList, so each entry is an object and needs a cast when read.
	/// </summary>
	private ArrayList m_ItemPlayerHit;
	private ArrayList m_PlayerFenceHit;
	private ArrayList m_PlayerFenceOut;
	private ArrayList m_EnemyFenceHit;
	private ArrayList m_EnemyPlayerHit;
	private ArrayList m_EnemyPlayerWepHit;
	private ArrayList m_EnemyEnemyHit;
	private ArrayList m_BossFenceHit;
	private cChaseCamera m_ChaseCamera;
	public int m_DebugMode;
	public bool m_SuperSlow;
	public int m_SuperSlowCount;
	private GameObject m_CameraGUI3d;
	private GameObject m_GuiRootObj;
	private GameObject m_SkyBox;
	private GameObject m_SettingObj;
	private cChaseMapCourseBinary m_CourseBinary;
	private cChaseRenderSettingsBinary m_SettingsBinary;
	public static cChaseStageParams m_StageParam;
	private GameObject m_Collision2DObj;
	private static Animation m_DummyAnim;
	private Rebirth1.Chase.cChaseEnemy m_ChaseBoss;
	private cBossBehaviour m_BossBehaviour;
	private ArrayList m_ChaseEnemies;
	private ArrayList m_Bullets;
	private GameObject[] m_BikeBase;
	private GameObject m_BossBase;
	private static GameObject[] m_Parts;
	private static GameObject[][] m_MiddleBG;
	private static string[][] partsName;
	public static AnimationClip[] m_Clips;
	private static GameObject m_MapRoot;
	private static GameObject m_RootCamera;
	private static GameObject m_RailCamera;
	public static Animation m_CameraAnim;
	public float m_FrameSum;
	/// <summary>
	/// The helpers subtract this from the current course distance to get the previous frame's
	/// position, then test whether their trigger distance lies between the two.
	/// </summary>
	public float m_FrameLastSum;
	public float m_FrameSumAll;
	private float m_ClipTime;
	private float m_ClipLengthOld;
	private float m_ClipLength;
	/// <summary>
	/// Jagged three-level array: each level is allocated on its own, so inner arrays may differ in
	/// length or be null until filled.
	/// </summary>
	public static cFloorInfo[][][] m_FloorInfo;
	private int m_updateCount;
	private ArrayList m_Item;
	private int m_ItemFarOrg;
	public int m_ItemFar;
	private int m_ItemMiddleOrg;
	public int m_ItemMiddle;
	public int m_ItemIdx;
	public int m_ItemLastIdx;
	public int m_ItemGone;
	private float m_BossCamera;
	private bool m_Pause;
	private AnimationState m_CurrentAnim;
	private int m_EnergyNum;
	private int m_EnergyNumOld;
	private int m_LimitLevel;
	private float m_DuelBossDistance;
	private float m_DuelBossDistanceOld;
	private float m_DuelBossDistanceStep;
	private float m_GoalLine;
	private float m_TotalDistance;
	private bool m_IsRestart;

	/// <summary>
	/// Read by mbChaseActionGuide and mbChaseDisp.
	/// </summary>
	public float TotalDistance {
		get { return m_TotalDistance; }
	}

	public int PlayerMapIdx {
		get { return m_PlayerMapIdx; }
	}

	/// <summary>
	/// The game time, read by cChaseHoming2D.
	/// </summary>
	public float m_Time {
		get { return m_GameTime; }
	}

	public ArrayList ChaseEnemies {
		get { return m_ChaseEnemies; }
	}

	public void SetIsRestart(bool val) {
		m_IsRestart = val;
	}

	// 出撃したミッションのコースを走り始める: 入力, プレイヤーのバイク, 敵, ステージのボスとゴール (ボスの手前), ポーズ
	void Start() {
		m_input = new Rebirth1.Chase.cChaseInput();
		m_ChaseEnemies = new ArrayList();
		m_ChasePlayer = new GameObject("ChasePlayer").AddComponent<Rebirth1.Chase.cChaseBike001001>();
		// プレハブで空のままの部品 (コース) は捨てて, このコースにつなぐ
		if (m_ChasePlayer.m_MakeMap != null) DestroyImmediate(m_ChasePlayer.m_MakeMap.gameObject);
		m_ChasePlayer.m_MakeMapObject = gameObject;
		m_ChasePlayer.m_MakeMap = this;
		m_ChasePlayer.m_input = m_input;
		// 敵はミッションの敵から順に出し, 攻撃は武器の攻撃力で当たる
		m_TotalDeadCount = 0;
		m_btlParam = cGameMain.m_BattleParam;
		m_EntryEnemy = gameObject.AddComponent<mbChaseEnemyEntry>();
		m_EntryEnemy.SetupFromMasterDB();
		if (Rebirth1.Manager.MissionStatus.missionData.Weapon != null) m_WeaponAttackMax = (int)Rebirth1.Manager.MissionStatus.missionData.Weapon.AttackPower;
		cChaseAttackInfo cai = m_ChasePlayer.gameObject.AddComponent<cChaseAttackInfo>();
		cai.m_AttackType = cChaseAttackInfo.eType.ATTACK;
		cai.m_Value = m_WeaponAttackMax;
		m_playerLimit = new Rebirth1.Chase.cPlayerLimitPanel();
		m_CameraSpeed = CAMERA_SPEED;
		// ステージのボスが逃走距離 (その和) までコースを走る. ゴールはボスの手前 BOSS_RANGE_Z (ボスがいなければすぐ)
		m_DuelBossDistance = 0;
		if (Rebirth1.Manager.MissionStatus.missionData.Stages != null) {
			foreach (Rebirth1.Network.StartMissionResponse.Stage stage in Rebirth1.Manager.MissionStatus.missionData.Stages) {
				if (stage.BossData != null) m_DuelBossDistance += stage.BossData.EscapeDistance;
			}
			if (Rebirth1.Manager.MissionStatus.missionData.Stages.Count > 0 && Rebirth1.Manager.MissionStatus.missionData.Stages[0].BossData != null) {
				EntryBoss(Rebirth1.Manager.MissionStatus.missionData.Stages[0].BossData);
			}
		}
		m_GoalLine = m_BossCourse - BOSS_RANGE_Z;
		m_TotalDistance = m_GoalLine;
		if (m_ChaseBoss != null) {
			// 逃げ終えたボスに, 速さの差で追いつくところまで
			float speed = m_CameraSpeed * SEC2FRAME * FRAME_2_METER;
			m_TotalDistance = m_DuelBossDistance - m_BossCourse + (m_BossCourse - BOSS_RANGE_Z) * speed / (speed - m_DuelBossDistanceStep);
		}
		m_DistanceToGoal = m_GoalLine;
		Rebirth1.Sys.cPauseManager.Setup();
		Rebirth1.Sys.cPauseManager.Start();
		m_raceStat = eRaceStat.RACE;
	}

	// 固定ステップ (バイクの dt は Time.fixedDeltaTime): タッチの操作, ハンドルからバイクへ, 敵と攻撃
	void FixedUpdate() {
		if (m_raceStat != eRaceStat.RACE) return;
		m_input.Update();
		m_ChasePlayer.SteerInput2();
		m_ChasePlayer.UpdatePlayer(m_CameraSpeed);
		m_ChasePlayer.UpdateCenter3D();
		UpdateEnemies();
	}

	// 1フレーム: リミットブレイク, 距離 (カメラ速度×フレーム), ボス, ゴールでデュエルへ (ボスがいなければ終了を送って結果を待つ)
	void Update() {
		Rebirth1.Sys.cPauseManager.Update();
		switch (m_raceStat) {
		case eRaceStat.RACE:
			// ポーズ中 (時間が止まっている) は走らない
			if (Time.timeScale <= 0f) break;
			updateCounters();
			// 満タンのリミットゲージが押されたらリミットブレイク
			if (m_playerLimit.isTap) {
				m_LimitGauge = 0f;
				m_playerLimit.setLimitGauge(m_LimitGauge);
				m_playerLimit.isBreak = true;
				m_btlParam.limitBurstCount = ++m_LimitBurstCount;
				Rebirth1.Chase.cChaseEnemy.FireLimitBurst(m_LimitLevel, gameObject);
			}
			m_GameTime += Time.deltaTime;
			m_FrameLastSum = m_FrameSum;
			m_FrameSum += m_CameraSpeed * Time.deltaTime * SEC2FRAME;
			m_OdoMeter = m_FrameSum * FRAME_2_METER;
			if (m_ChaseBoss != null) UpdateBoss();
			m_DistanceToGoal = m_GoalLine - m_OdoMeter;
			if (m_DistanceToGoal <= 0) {
				m_raceStat = eRaceStat.CLOSING;
				Rebirth1.Sys.cPauseManager.End();
				// ボスのいるミッションはデュエルへ (その勝ちが終了を送る)
				if (m_GoalLine > 0) {
					m_raceStat = eRaceStat.INIT;
					Application.LoadLevel("Duel");
					break;
				}
				Rebirth1.GM.cBattleParam.MissionClear();
			}
			break;
		case eRaceStat.CLOSING:
			if (cMissionEndBridge.done) {
				m_raceStat = eRaceStat.INIT;
				Rebirth1.Manager.MissionStatus.completeMission(cMissionEndBridge.cleared);
				Application.LoadLevel("Menu");
			}
			break;
		}
	}

	// ミッションのボス: 種類 (AssetName の eItemKind の名前) BOSSNNN の cChaseBossNNN と, その cBossNNNBehaviour.
	// プレイヤーの BOSS_BORDER_LINE 前に現れる
	void EntryBoss(Rebirth1.Model.Boss boss) {
		m_BossKind = (Rebirth1.Chase.cChaseItem.eItemKind)System.Enum.Parse(typeof(Rebirth1.Chase.cChaseItem.eItemKind), boss.AssetName);
		string num = m_BossKind.ToString().Substring(4);
		m_BossBase = new GameObject("ChaseBoss" + num);
		m_ChaseBoss = (Rebirth1.Chase.cChaseEnemy)System.Activator.CreateInstance(System.Type.GetType("Rebirth1.Chase.cChaseBoss" + num), new object[] { m_BossBase });
		m_ChaseBoss.m_MakeMapObject = gameObject;
		m_ChaseBoss.m_MakeMap = this;
		m_ChaseBoss.m_Kind = m_BossKind;
		m_ChaseBoss.HPMax = boss.Hp;
		m_ChaseBoss.m_Defense = boss.DefencePower;
		m_BossBehaviour = (cBossBehaviour)m_BossBase.AddComponent(System.Type.GetType("cBoss" + num + "Behaviour"));
		// プレハブで空のままの部品 (コース) は捨てて, このコースにつなぐ
		if (m_BossBehaviour.m_MakeMap != null) DestroyImmediate(m_BossBehaviour.m_MakeMap.gameObject);
		m_BossBehaviour.SetMakeMap(this);
		// ボスの速さ (km/h: CAMERA_SPEED は 100 km/h) を m/s で
		m_DuelBossDistanceStep = boss.Speed / 3.6f;
		m_BossBehaviour.CurrentSpeed = m_DuelBossDistanceStep;
		m_BossCourse = m_BossBehaviour.BOSS_BORDER_LINE;
	}

	// ボスは逃走距離まではコースの速さで逃げ, そのあとは自分の速さで走る. ゴールはボスについていく
	void UpdateBoss() {
		float speed = m_CameraSpeed * SEC2FRAME * FRAME_2_METER;
		m_BossCourse += (m_BossCourse < m_DuelBossDistance ? speed : m_DuelBossDistanceStep) * Time.deltaTime;
		m_BossBehaviour.m_Z = m_BossCourse - m_OdoMeter;
		m_BossBehaviour.UpdateBoss();
		m_ChaseBoss.UpdateEnemy(m_ChasePlayer.transform.position.x, m_ChasePlayer.transform.position.z);
		m_GoalLine = m_BossCourse - BOSS_RANGE_Z;
	}

	// 倒した数 (CHAIN_TIME 以内に続けて倒すと連続撃破), 倒した敵の落とした品, 走った時間と距離を戦闘情報へ
	void updateCounters() {
		int killed = m_TotalDeadCount - m_btlParam.defeatEnemyCount;
		if (killed > 0) {
			m_Chain = m_GameTime - m_ChainTime <= CHAIN_TIME ? m_Chain + killed : killed;
			m_ChainTime = m_GameTime;
			m_btlParam.chainKill = System.Math.Max(m_btlParam.chainKill, m_Chain);
			for (int i = 0; i < killed; i++) m_btlParam.dropItem();
			m_btlParam.defeatEnemyCount = m_TotalDeadCount;
		}
		m_btlParam.clearTime = m_GameTime;
		m_btlParam.odoMeter = (long)m_OdoMeter;
		m_btlParam.survivalDistance = m_OdoMeter;
		m_btlParam.limitBurstDefeatCount = m_LimitBurstDefeatCount;
	}

	// 敵を動かし, 攻撃操作で ZAKO_RANGE_Z 内の一番近い敵に当てる
	void UpdateEnemies() {
		Vector3 pos = m_ChasePlayer.transform.position;
		m_NearestEnemy = m_AimedEnemy = -1;
		float nearest = float.MaxValue;
		for (int i = 0; i < m_ChaseEnemies.Count; i++) {
			Rebirth1.Chase.cChaseEnemy enemy = (Rebirth1.Chase.cChaseEnemy)m_ChaseEnemies[i];
			enemy.UpdateEnemy(pos.x, pos.z);
			float dist = Mathf.Abs(enemy.m_Z - pos.z);
			if (dist < nearest) {
				nearest = dist;
				m_NearestEnemy = i;
			}
		}
		m_EnemyAlive = m_ChaseEnemies.Count;
		if (m_NearestEnemy >= 0 && nearest <= ZAKO_RANGE_Z) m_AimedEnemy = m_NearestEnemy;
		if (m_AimedEnemy >= 0 && m_input.attack) {
			Rebirth1.Chase.cChaseEnemy aimed = (Rebirth1.Chase.cChaseEnemy)m_ChaseEnemies[m_AimedEnemy];
			cChaseAttackInfo cai = m_ChasePlayer.GetComponent<cChaseAttackInfo>();
			// 当てた分 (敵の最大HPに対する割合) だけリミットゲージがたまる
			if (!aimed.m_Invincible && aimed.HPMax > 0) {
				m_LimitGauge = Mathf.Min(1f, m_LimitGauge + (float)cai.m_Value / aimed.HPMax);
				m_playerLimit.setLimitGauge(m_LimitGauge);
			}
			aimed.ExecuteDamage(cai, true);
		}
	}
	public float m_OdoMeter;
	public float m_DistanceMax;
	public float m_DistanceToGoal;
	private static float m_DistanceToGoalCopy;
	private float m_DistanceGoalBoss;
	private mbChaseEnemyEntry m_EntryEnemy;
	private mbChaseGimicEntry m_EntryGimic;
	private mbChaseBossAI m_BossAI;
	private int m_EnemyAlive;
	private bool m_BossShield;
	private cChasePlayer m_ChasePlayer;
	private static string m_PlayerName;
	private static string m_WeaponName;
	public static string m_MapPath;
	private const float CHAIN_TIME = 2f;
	private float m_ChainTime;
	private int m_Chain;
	private int m_LastMapIdx;
	private bool m_is1stTurn;
	private GameObject m_UI_Common;
	private static cChaseStageParam.eStageParamKind[] bossAttackIndecies;
	private bool m_CourseChanging;
	private static bool lastPause;
	private Rebirth1.Chase.cChaseInput m_input;
	private bool m_InTunnel;
	private AudioSource m_TunnelAS;
	private Rebirth1.Chase.cChaseRaceView m_raceView;
	private Rebirth1.Chase.cPlayerLimitPanel m_playerLimit;
	private float m_LimitGauge;
	private int m_LimitBurstCount;
	private eRaceStat m_raceStat;
	private Rebirth1.GM.cBattleParam m_btlParam;
	private Rebirth1.GM.cBattlePlayerParam m_btlPlayer;
	private Rebirth1.GM.cBattlePlayerParam m_btlEnemy;
	private int w_EnergyNum;
	private GameEnum.Element m_materiaElement;
	private long m_materiaAttack;
	private static Rebirth1.Chase.eChaseEntry s_EntryReservation;
	private float m_niceDodgeTime;
	private bool PlayActionGuideActionIEbusy;

	/// <summary>
	/// Static map ID for the current course; mbChaseActionGuide passes it to
	/// cChaseCourseDataMap.GetMapDistance to get the distance its trigger counts back from.
	/// </summary>
	public static Rebirth1.Map.eMap m_MapID;

	/// <summary>
	/// Pairs a duel boss with a chase item kind; convertTable is static, so one table is shared by
	/// every user of the type and starts out null.
	/// </summary>
	public class cDuelBoss2ChaseItemKind {
		public Rebirth1.Duel.eDuelBoss duelboss;
		public Rebirth1.Chase.cChaseItem.eItemKind itemkind;

		public static cDuelBoss2ChaseItemKind[] convertTable;
	}

	/// <summary>
	/// Members take values 0, 1, 2 and so on in the order written (SE_GET_ENERGY 0 up to
	/// SE_SYS_INFO 12), so inserting or reordering one shifts every later value and any table
	/// indexed by them.
	/// </summary>
	public enum eACID {
		SE_GET_ENERGY,
		SE_BIKE_BOOST,
		SE_FEVER_GEAR_GET,
		SE_SWORD_SWISH01,
		SE_SWORD_SWISH02,
		SE_WALL_ATK_LOOP,
		SE_TUNNEL_LOOP,
		SE_BARRICADE_BREAK,
		SE_SUPER_WALLATK_LOOP,
		SE_DODGE_SIGN,
		SE_NICE_DODGE,
		SE_INTO_LIMIT_BREAK,
		SE_SYS_INFO,
	}

	/// <summary>
	/// A separate enum, so its values restart at 0 (SE_SLIDING_ROLL 0 to SE_BIKE_DRIFT_LOOP 9) and
	/// overlap eACID's numbers.
	/// </summary>
	public enum eACIDbike {
		SE_SLIDING_ROLL,
		SE_SLIDING_ROLL_02,
		SE_BIKE_SLIDE,
		SE_DAMAGE_ROADWALL_LOOP,
		SE_CRASH_BLOCK,
		SE_BIKE_JUMP,
		SE_BIKE_LANDING,
		SE_MOVE_START,
		SE_BIKE_CRASH,
		SE_BIKE_DRIFT_LOOP,
	}

	public enum eNaPlayer {
		NA_MISSION01,
		NA_MISSION02,
		NA_MISSION03,
		NA_MISSION04,
	}

	/// <summary>
	/// Private state held in m_raceStat; INIT to CLOSING are 0 to 3.
	/// </summary>
	private enum eRaceStat {
		INIT,
		OPENING,
		RACE,
		CLOSING,
	}

	/// <summary>
	/// VO_ATTACK_01 is 0 and VO_LIMIT_BURST is 13; the same ordering rule applies.
	/// </summary>
	public enum eVoicePlayer {
		VO_ATTACK_01,
		VO_ATTACK_02,
		VO_ATTACK_03,
		VO_ATTACK_04,
		VO_ATTACK_FLY,
		VO_ATTACK_WALL,
		VO_MATERIA_FIRE,
		VO_MATERIA_THUNDER,
		VO_MATERIA_AERO,
		VO_MATERIA_BLIZZARD,
		VO_MATERIA_COMET,
		VO_DAMAGE_01,
		VO_VOLUME,
		VO_LIMIT_BURST,
	}
}
