using UnityEngine;
using Rebirth1.Chase;

/// <summary>
/// Sound file names are fixed constants here, while cBoss012 holds SE_RUN and its other sounds as
/// public string fields. The statics are per class, as in cBoss012.
/// </summary>
public class cBoss013Behaviour : cBossBehaviour
{
    /// <summary>
    /// The file-name constants below carry no folder. This is the folder declared alongside them.
    /// </summary>
    public const string SEPATH = "Assets/ABResources/Sound/Se/Boss/013/";
    const string SE_KAMAITACHI = "se_behemoth_kamaitachi.wav";					// 726
    const string SE_BODYATTACK_JUMP = "se_behemoth_bodyatack_jump.wav";			// 727
    const string SE_BODYATTACK_BOUND = "se_behemoth_bodyatack_bound.wav";		// 728
    const string SE_BODYATTACK_SPIN_LOOP = "se_behemoth_bodyatack_spin_loop.wav";	// 729
    const string SE_BODYATTACK_LANDING = "se_behemoth_bodyatack_landing.wav";		// 730
    const string SE_RUN = "se_behemoth_duel_run_loop.wav";						// 731

    /// <summary>
    /// Only the two fireball sounds are public, so they are the only sound names other classes can
    /// read.
    /// </summary>
    public const string SE_FIREBALL = "se_behemoth_fireball.wav";				// 732
    public const string SE_FIREBALL_HIT = "se_behemoth_fireball_hit.wav";		// 733
    const string SE_SWISH = "se_behemoth_swish.wav";							// 734


    // OBSET																					
    public string STATE_ATTACK001;
    public string STATE_ATTACK002;
    public string STATE_ATTACKBACK;
    public string STATE_ATTACK003;
    public string STATE_ATTACK004;
    public string STATE_DAMAGE_L;
    public string STATE_DAMAGE_R;
    public string STATE_DEATH;

    // CHECK        													
    public float WALL_ATTACK_RADIUS;		// 壁攻撃の上限
    public float WALL_ATTACK_LIMIT;			// 攻撃可能な壁までの距離

    /// <summary>
    /// Public const, so callers embed this Type002 path at build time.
    /// </summary>
    public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss006_Type002/";

    public float ATK_A_WAIT2;		// ATKA_急加速終了から落下開始までの時間

    // 近距離攻撃

    public float ATK_C_LAND_TIME;	// 投石終了からモーション終了までの余韻時間

    // 突進攻撃
    public float ATK_D_SWISH_TIME;	// 剣線エフェクト終了からモーション終了終了までの時間

    private static bool m_Loaded = false;
    private static GameObject m_GrandShock_00Org = null;
    private static GameObject m_RollingAttack_00Org = null;
    private static GameObject m_Landing_00Org = null;

    private GameObject m_ControlObject;
    public const float DOSIN_CAMERA_COUNT = 0.50f;
    public const float DOSIN_CAMERA_COUNT1 = 0.2f;
    /// <summary>
    /// 0.60, larger than the 0.40 in cBoss012.
    /// </summary>
    private const float DOSIN_CAMERA_RANGE = 0.60f;		// カメラ振動の大きさ
    private const float DOSIN_CAMERA_SCALE = 0.70f;		// 1フレームあたりの縮小率

    private float m_LastZ;	//最後の描画位置座標

    private AudioSource m_AS_run;
    private string m_oldName;
    private int m_oldLayer;

    //------------------ボス攻撃 スライド--------------------------

    // 攻撃A
    private const float ATK_A_WAIT1 = 0.4f;				// 演出開始までの時間
    private const int BULLET_NUM = 3;


    //------------------ボス攻撃 乱れ打ち--------------------------
    private const float ATK_B_WAIT = 2f;				// 乱れ打ち開始位置
    private const float ATK_B_WAIT_ADD1 = 0.5f;				// 乱れ打ち追加待機時間、一弾目後
    private const float ATK_B_WAIT2 = 2f;				// 乱れ打ち追加待機時間、二弾目後
    private const float ATK_B_MOVE_SPEED_X1 = 7f;				// ジャンプ時の横のスピード
    private const float ATK_B_MOVE_SPEED_Z1 = 30f;				// 攻撃モーション開始時のスピード
    private const float ATK_B_MOVE_SPEED_Z2 = 200;				// 直進時のスピード
    private const float ATK_B_ATTACK_WALL = 2.7f;				// 直進時のスピードに入るまでの　ｚ離れ
    private const float ATK_B_ROLL = 40f;				// 進行時の回転度
    private const float ATK_B_H2 = 2f;					// 演出経路に沿うX
    private const float ATK_B_WAIT_Y = 15f;				// 演出経路待機する位置y
    private const float ATK_B_WAIT_Z = -95.14567f;		// 演出経路待機する位置zz

    /// <summary>
    /// Declared as float though it reads as a count, so using it as a loop bound or array size
    /// needs a cast. If the 5-degree step is applied between each of the 10 bullets, they span 9 ×
    /// 5 = 45 degrees.
    /// </summary>
    private const float ATK_B_BULLET_NUM = 10;
    private const float ATK_B_BULLET_ANGADD = 5;
    private const float ATK_B_BULLET_ANGLE = 135;

    //------------------ボス攻撃 投縊--------------------------

    // 攻撃A
    private const float ATK_C_WAIT1 = 0.6f;				// 初弾の発射間隔
    private const float ATK_C_WAIT2 = 5.5f;				// 	最後の発射から攻撃終了までの時間

    //------------------ボス攻撃 突進--------------------------
    private const float ATK_D_WAIT1 = 0.4f;				// 演出開始までの時間
    private const float ATK_D_WAIT2 = 1.3f;				// 演出経路待機しているときの指定時間
    private const float ATK_D_WAIT3 = 0.1f;				// エフェクトの発動までの待機時間
    private const float ATK_D_WAIT4 = 2f;				// エフェクトが発動してから終わるまでの時間
    private const float ATK_D_WAIT5 = 1f;				// モーション終了までの待機時間
    private const float ATK_D_OFFSET_Z = -30f;				// 突進始動時の初期位置
    private const float ATK_D_MOVE_SPEED_Z1 = 50f;				// 攻撃モーション開始時のスピード
    private const float ATK_D_MOVE_SPEED_Z2 = 200;				// 直進時のスピード
    private const float ATK_D_H2 = 2f;					// 演出経路に沿うX
    private const float ATK_D_WAIT_Y = 15f;				// 演出経路待機する位置y
    /// <summary>
    /// Same value as ATK_B_WAIT_Z, and ATK_D_WAIT_Y matches ATK_B_WAIT_Y. They are separate
    /// constants, so each must be edited on its own.
    /// </summary>
    private const float ATK_D_WAIT_Z = -95.14567f;		// 演出経路待機する位置zz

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
    /// Takes a second name that ResumeCollision does not. m_oldName and m_oldLayer are single
    /// fields, so only one prior name and layer can be held at a time.
    /// </summary>
    void SetupCollision(string targetName, string name2)
    {

    }

    void ResumeCollision(string targetName)
    {

    }

    //---------カメラ揺れ--------------
    void CameraFunc()
    {

    }

    /// <summary>
    /// landTime is passed by ref, so the caller's timer can be changed here.
    /// </summary>
    void CheckAtkC(ref float landTime, float deltaTime)
    {

    }

    void CheckSwish(ref float swishTime, float deltaTime)
    {

    }
}
