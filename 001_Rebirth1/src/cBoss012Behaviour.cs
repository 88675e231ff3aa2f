using UnityEngine;
using Rebirth1.Chase;

/// <summary>
/// Boss with far and near attack patterns. The prefab fields and m_Loaded are static, so every
/// instance of this class shares them, and unload, being static, has no instance to work on.
/// </summary>
public class cBoss012Behaviour : cBossBehaviour
{
    public string SE_RUN;			// 702

    public string SE_SHOCKWAVE;		// 703
    public string SE_FIREWAVE;		// 704

    // OBSET																					
    public string STATE_ATTACK001;
    public string STATE_ATTACK002;
    public string STATE_ATTACKBACK;
    public string STATE_ATTACK003;
    public string STATE_ATTACK004;
    public string STATE_DAMAGE_L;
    public string STATE_DAMAGE_R;
    public string STATE_DEATH;
    public string STATE_ATTACK005;				// 当たり判定内　【横4段
    public string STATE_ATTACK006;				// 当たり判定内  【縦5段
    public string STATE_ATTACK007;				// 当たり判定内  【超近距離
    public string STATE_JUMP;					// ジャンプ
    public string STATE_RESTART;				// 起き上がり

    // CHECK        													
    public float WALL_ATTACK_RADIUS;		// 壁攻撃の上限
    public float WALL_ATTACK_LIMIT;			// 攻撃可能な壁までの距離

    /// <summary>
    /// A public const is copied into each assembly that reads it, so changing this path means
    /// rebuilding those callers too. This class points at Type001; cBoss013 uses Type002.
    /// </summary>
    public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss006_Type001/";

    public float ATK_A_WAIT1;		// ATKA_ｽﾗｲﾄﾞ後の待機時間 0101
    public float ATK_A_WAIT2;		// ATKA_ｽﾗｲﾄﾞ終了から落下開始までの時間
    public float ATK_A_TUTORIAL;		// チュートリアル時の敵出現までの時間

    public float ATK_C_LAND_TIME;	// 投石終了からモーション終了までの余韻時間
    public float ATK_C_TUTORIAL;	// チュートリアル時の敵出現までの時間

    // 近距離パターン

    public float ATK_NA_WAIT1;		// ATKA_ｽﾗｲﾄﾞ後の待機時間
    public float ATK_NA_WAIT2;		// ATKA_ｽﾗｲﾄﾞ終了からエフェクト開始までの時間
    public float ATK_NA_WAIT3;		// ATKA_エフェクト終了から落下開始までの時間

    public float ATK_NA_SE_TIME;	// ATKA_落下開始しばらくしてから効果音再生までの時間
    public float ATK_NA_EF_TIME;	// ATKA_落下開始しばらくしてからはエフェクトの開始

    public float ATK_NA_CL_TIME1;	// ATKA_落下開始から1段目の落下までの時間
    public float ATK_NA_CL_TIME2;	// ATKA_2段目の落下までの時間

    public float ATK_NA_POS_Z1;		// ATKA 1段目の烈風の場所
    public float ATK_NA_POS_Z2;		// ATKA 2段目の烈風の場所
    public float ATK_NA_POS_Z3;		// ATKA 3段目の烈風の場所

    public float ATK_NA_TUTORIAL;	// チュートリアルでの近距離敵出現までの時間

    public float ATK_NB_TUTORIAL;		// チュートリアル時の敵出現までの時間
    public float ATK_NB_WAIT1;		// ATKB 初弾ｽﾗｲﾄﾞ後の待機時間
    public float ATK_NB_WAIT2;		// ATKB 2弾目ｽﾗｲﾄﾞ後の待機時間
    public float ATK_NB_POS_Z0;		// ATKB 初期の落下開始の場所
    public float ATK_NB_POS_Z;		// ATKB 初期の落下開始の場所
    public float ATK_NB_CHARGE_TIME;	// ATKB 落雷発生までの時間
    public float ATK_NB_STORM_TIME;	// ATKB 落雷の長さ
    public float ATK_NB_LAND_EF_TIME;	// ATKB 着地エフェクトの年齢

    public float RESTART_EF_TIME;	// ATKB 着地エフェクトの年齢
    public float RESTART_EF_SCALE;	// ATKB 着地エフェクトの大きさ

    /// <summary>
    /// Shared by all cBoss012 instances, but separate from the flag of the same name in cBoss013,
    /// since statics belong to their own class.
    /// </summary>
    private static bool m_Loaded = false;
    private static GameObject m_GrandShock_00Org = null;

    private static GameObject m_RollingAttack_00Org = null;
    private static GameObject m_NearRollingAttack_00Org = null;
    private static GameObject m_NearMaelstrom_00Org = null;
    private static GameObject m_NearMaelstrom_01Org = null;
    private static GameObject m_Restart_00Org = null;

    private GameObject m_ControlObject;
    public const float DOSIN_CAMERA_COUNT = 0.50f;
    public const float DOSIN_CAMERA_COUNT1 = 0.2f;
    /// <summary>
    /// 0.40 here, against 0.60 in cBoss013.
    /// </summary>
    private const float DOSIN_CAMERA_RANGE = 0.40f;		// カメラ振動の大きさ
    private const float DOSIN_CAMERA_SCALE = 0.70f;		// 1フレームあたりの縮小率

    private float m_LastZ;	//最後の描画位置座標

    private static GameObject m_SeObjOrg = null;
    private int m_MaterialNum;
    private bool m_InDamege2Model;
    private bool m_NextHit;
    private GameObject m_NearRollingAttack;
    private GameObject m_ChargeObj;
    private GameObject m_StormObj;
    private GameObject restartObj;

    // Damage Fade
    private const float DAMAGE_FADE_START = 0.25f;
    private const float DAMAGE_FADE_TIME = 0.20f;
    private const float DAMAGE_FADE_VALUE = 2.00f;

    //SE
    private static string SE_NAME = null;

    //------------------ボス攻撃 スライド--------------------------

    // 攻撃A
    private const float ATK_A_POS_Z = 70f;				// 攻撃開始位置
    private const int BULLET_NUM = 1;

    //------------------ボス攻撃 投縊--------------------------

    // 攻撃A
    private const float ATK_C_POS_Z = 70f;                // 攻撃開始位置
    private const float ATK_C_WAIT1 = 0.6f;				// 初弾の発射間隔
    private const float ATK_C_WAIT2 = 5.5f;				// 	最後の発射から攻撃終了までの時間

    /// <summary>
    /// Damage arrives as a long, so values past int range reach here unchanged.
    /// </summary>
    public override void ExecDamage(long damageValue)
    {

    }

    //---------------------------- 概要 ------
    public override void preload()
    {

    }


    //---------------------------- 概要 ------

    public static void unload()
    {

    }

    //---------------------------- 概要 ------

    public override void Start()
    {

    }

    /// <summary>
    /// The timer is passed by ref so the caller's variable can be advanced in place. CheckAtkC,
    /// CheckNAtkB and CheckRestart take the same shape.
    /// </summary>
    private void CheckAtkA(ref float curTime, float deltaTime)
    {

    }

    void CheckAtkC(ref float curTime, float deltaTime)
    {

    }

    /// <summary>
    /// Same ref timer shape as the others, but the timer is named landTime.
    /// </summary>
    private void CheckNAtkA(ref float landTime, float deltaTime)
    {

    }
    void CheckNAtkB(ref float curTime, float deltaTime)
    {

    }

    // 退場
    void CheckRestart(ref float curTime, float deltaTime)
    {

    }
}
