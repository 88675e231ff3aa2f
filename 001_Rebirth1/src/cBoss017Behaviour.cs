using UnityEngine;
using Rebirth;
using Rebirth.Chase;
using Rebirth.SE;

// BOSS017用ビヘイビア
//----------------------------------------------------------------------------
// Boss009ビヘイビアのクローンなので
// 追加の際はヘッダ内のメンバ変数を編集
//
// 口上(演出)は現状個別で作成するようになっているので、
// cBossLogicToBattleでスクリプト差分がでない処理は
// cBossUpdate～にて個別で作成してください
//----------------------------------------------------------------------------
public class cBoss017Behaviour : cBossBehaviour
{
    // 必要なエフェクトの指定
    public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss009_Type001/";
    /// <summary>
    /// This is a shared effect folder, separate from the boss-specific EFFPATH.
    /// </summary>
    public const string EFFCOMM = "Assets/ABResources/Chase/Effect/Enemy/Boss/Common000/MagicSet/MagicAria/";

    //カメラの演出　揺らし用カウント
    public const float DOSIN_CAMERA_COUNT = 2.5f;
    public const float DOSIN_CAMERA_COUNT1 = 1f;
    /// <summary>
    /// These are private consts, fixed at compile time. Unlike the public ATK_ fields, they cannot
    /// be tuned per instance.
    /// </summary>
    private const float DOSIN_CAMERA_RANGE = 0.8f;      //振れ幅（初速）
    private const float DOSIN_CAMERA_SCALE = 0.7f;      //振れ幅の減少幅（終始）

    // ステート
    public string STATE_ATTACK002;
    public string STATE_ATTACK003;
    public string STATE_ATTACK003_GO;
    public string STATE_ATTACK003_BACK;
    public string STATE_ATTACK004;
    public string STATE_ATTACK005L;
    public string STATE_ATTACK005R;
    public string STATE_ATTACK006;
    public string STATE_ATTACK007;
    public string STATE_DAMAGE_L;
    public string STATE_DAMAGE_R;
    public string STATE_DEATH;

    // Se
    public string SE_RAY_HIT;   //レイ警告Se
    public string SE_TORNADO_LOOP;  //上昇気流Se
    public string SE_LIGHTNING_LOOP;  //雷球ループSe
    public string SE_SWORD_HIT;     //剣SE

    // 壁攻撃用
    public float WALL_ATTACK_RADIUS = 3.3f;
    public float WALL_ATTACK_LIMIT = 2.4f;

    // 通常攻撃B
    public float ATK_B_CAMERA_COUNT = 2.5f;     //カメラ揺らし・調整 val1
    public float ATK_B_CAMERA_RATE1 = 0.45f;    //カメラ揺らし・調整 val2
    public float ATK_B_CAMERA_RATE2 = 0.59f;    //カメラ揺らし・調整 val3

    public float ATK_B_WAIT1 = 0.3f;    //レイ警告演出前の待ち時間
    public float ATK_B_WAIT2 = 0.4f;    //レイ演出前の待ち時間
    public float ATK_B_EF_WAIT = 1.5f;    //レイエフェクトが出てから演出終了までの時間
    public float ATK_B_SE_WAIT = 1.0f;    //警告音がなるからエフェクトでるまでの待機時間
    public float ATK_B_WALL = 3.14f;     //壁跳ね返り
    public float ATK_B_POS_Z = 180f;      //レイ初期配置Z
    public float ATK_B_TUTORIAL = 2.0f; // チュートリアル演出時間用

    // 通常攻撃C

    public float ATK_C_POS_Z = -180f;    //エフェクトｚ座標
    /// <summary>
    /// The two camera sets, 1 and 2, share one layout: R, U and F offsets plus a multiplier P. Edit
    /// them as matching pairs.
    /// </summary>
    public float ATK_C_CAMPOS_R1 = 0.3f;    //カメラ追跡Posy
    public float ATK_C_CAMPOS_U1 = 1.81f; //カメラ追跡Posz
    public float ATK_C_CAMPOS_F1 = -17.57f;  //カメラ追跡Posx
    public float ATK_C_CAMROT_P1 = 2.4f; //カメラ追跡倍率

    public float ATK_C_CAMPOS_R2 = -0.2f;    //カメラ追跡Posy
    public float ATK_C_CAMPOS_U2 = 1.3f; //カメラ追跡Posz
    public float ATK_C_CAMPOS_F2 = -15.48f;  //カメラ追跡Posx
    public float ATK_C_CAMROT_P2 = 1.55f; //カメラ追跡倍率

    public float ATK_C_EF_TIME = 0.2f;  //エフェクトの時間
    public float ATK_C_EF_INTERVAL = 0.05f; //エフェクト間隔
    public float ATK_C_EF_WAIT = 0.8f;  //次の演出までの時間
    public float ATK_C_EF_WAIT2 = 1.3f;  //エフェクトが全て発射されるまでの時間
    public float ATK_C_EF_POSZ = -180f;  //エフェクトの高さ

    public float ATK_C_WAIT1 = 0.5f;  //攻撃準備
    public float ATK_C_TIME1 = 1.2f;    //エフェクト生成時間
    public float ATK_C_TIME2 = 2.0f;    //当たり判定持続時間
    public float ATK_C_LIFE_LIMIT1 = 0.4f;
    public float ATK_C_LIFE_LIMIT2 = 0.8f;
    public float ATK_C_Z = -50f;
    public float ATK_C_EF_WID1 = 0.3f;
    public float ATK_C_EF_WID2 = 1.5f;
    public int ATK_C_DIVISIONS = 15;     //上昇気流の当たり判定数
    public float ATK_C_TUTORIAL = 2.0f;  //チュートリアル演出時間用

    // 通常攻撃D
    public float ATK_D_WAIT1 = 0.3f;    // 追尾攻撃を始めるまでの待ち時間
    public float ATK_D_WAIT2 = 3.0f;    // 追尾攻撃実行している間の待ち時間
    public float ATK_D_ARIA_TIME = 0.8f; // 魔法陣の出現待ち時間(剣が動き出すまでの時間)
    public float ATK_D_ARIA_SCALE = 2.5f;   // 魔法陣の最大サイズ
    public float ATK_D_EF_TIME = 1.0f;  // 追尾剣演出開始待ち時間
    public float ATK_D_EF_INTERVAL = 0.15f; // SE発生までの待ち時間
    public float ATK_D_EF_YOFS = 0.8f; // 剣の発生高さ
    public float ATK_D_EF_ZOFS = -8.0f; // 剣の発生Z位置修正値
    public int ATK_D_EF_NUM = 10;  // 剣の数
    public float ATK_D_POS_Z = 180f;     // 剣の初期Z位置
    public float ATK_D_BULLET_SPEED = 40f; // 発射予定の追尾魔弾の初期速度
    public float ATK_D_TUTORIAL = 2.0f; // チュートリアル演出時間用

    // 通常攻撃E
    public float ATK_E_WAIT1 = 0.5f;  //攻撃準備
    public float ATK_E_TIME1 = 5f;    //当たり判定持続時間
    public float ATK_E_EF_TIME = 1.2f;  //エフェクトの時間
    public float ATK_E_CAMPOS_R = 4f;    //カメラ追跡Posy
    public float ATK_E_CAMPOS_U = -1.5f;    //カメラ追跡Posz
    public float ATK_E_CAMPOS_F = -5f;    //カメラ追跡Posx
    public float ATK_E_CAMROT_P = 1.5f;    //カメラ追跡倍率
    public float ATK_E_TUTORIAL = 2.0f; // チュートリアル演出時間用

    // 通常攻撃NA(近距離ローリング攻撃)
    public float ATK_NA_WAIT1 = 0.0f;     // 予備待ち
    public float ATK_NA_WAIT2 = 1.2f;     // 待ち時間
    public float ATK_NA_WAIT3 = 1.2f;    // 演出前待ち時間
    public float ATK_NA_WAIT4 = 1.4f;       // 演出終了待ち時間
    public float ATK_NA_POS_Z1 = 180f;
    public float ATK_NA_POS_Z2 = 50f;
    public float ATK_NA_POS_Z3 = 130f;
    public float ATK_NA_POS_Z4 = 50f;
    public float ATK_NA_EF_TIME = 0.8f;
    public float ATK_NA_EF_END = 1.65f;
    public float ATK_NA_EF_SCALE = 3.0f;
    public float ATK_NA_SE_TIME = 0.9f; //素振り時間から実演出時間まで
    public float ATK_NA_TUTORIAL = 2.0f; // チュートリアル演出時間用

    // 通常攻撃NB(近距離ビーム突進攻撃)
    public float ATK_NB_WAIT1 = 0.5f;     // 予備待ち
    public float ATK_NB_WAIT2 = 1.2f;     // 待ち時間
    public float ATK_NB_WAIT3 = 1.9f;    // 演出前待ち時間
    public float ATK_NB_WAIT4 = 1.8f;    // 演出終了待ち時間
    public float ATK_NB_WAIT5 = 1.8f;       // 演出終了待ち時間
    /// <summary>
    /// Both offsets are zero, so the NB effect sits at its base position with no shift.
    /// </summary>
    public float ATK_NB_EF_YOFS = 0.0f;
    public float ATK_NB_EF_ZOFS = 0.0f;
    public float ATK_NB_POS_Z1 = 180f;
    public float ATK_NB_POS_Z2 = 50f;
    public float ATK_NB_POS_Z3 = 130f;
    public float ATK_NB_POS_Z4 = 50f;
    public float ATK_NB_EF_TIME = 1.16f;
    /// <summary>
    /// At 4.0, this end time is well past NA's 1.65. Wait times that depend on it need checking if
    /// it changes.
    /// </summary>
    public float ATK_NB_EF_END = 4.0f;
    public float ATK_NB_EF_SCALE = 3.0f;
    public float ATK_NB_EF2_TIME = 1.23f;
    public float ATK_NB_TUTORIAL = 2.0f; // チュートリアル演出時間用



    // ロードエフェクト置き場
    static private GameObject m_Landing_00Org = null;
    static private GameObject m_Ray_00Org = null;
    static private GameObject m_LaserGunL_00Org = null;
    static private GameObject m_LaserGunR_00Org = null;
    static private GameObject m_MagicAria_00Org = null;
    static private GameObject m_BigRayAttack_00Org = null;
    static private GameObject m_NearRushAttack_00Org = null;
    static private GameObject m_NearTailAttack_00Org = null;
    static private GameObject m_SeObjOrg = null;

    //  攻撃C
    private int m_index = -1;
    /// <summary>
    /// sum holds one total per move segment and m_totalSum holds their total. Update both whenever
    /// sum changes. sum starts null.
    /// </summary>
    private float[] sum;                    //各move区間の総計算値(distance, intDerがそれぞれx,y座標がz.
    private float m_totalSum;             //sumの合計.
    private float m_time1 = 0f;
    private int m_Side = 1;
    private float m_curTime = 0f;
    private float m_curRate = 0f;
    private bool m_Back = false;

    // 技用Effectオブジェクト
    private UnityEngine.GameObject m_ControlObject = null;
    //調整用最終Z位置.
    private float m_LastZ = 0f;
    private UnityEngine.GameObject m_RayObj = null;


    // 攻撃Dに使用する変数
    private UnityEngine.Transform[] rayAttach = null;
    private float atkTime = 0;
    private int atkPhase = 0;
    private int atkCount = 0;
    private int[] posIdx = null;
    private bool magicAriaDscaled = false;

    // 技エフェクトVer
    private UnityEngine.GameObject magicAriaD = null;

    // 攻撃NA(近距離ローリング攻撃)
    private UnityEngine.GameObject rushEffect = null;

    // 攻撃NB(近距離ビーム突進攻撃)
    private UnityEngine.GameObject m_NearTailAttack = null;


    //エフェクト読み込みフラグ
    static bool m_Loaded = false;

    public cBoss017Behaviour()
    {
    }

    public override void ExecDamage(long damageValue)
    {
    }

    //エフェクトロード
    public override void preload()
    {
    }

    //解放
    public static void unload()
    {
    }

    public override void Start()
    {
    }

    //--------------------------
    // 通常攻撃B
    //--------------------------
    private void CheckAtkB(ref float curTime, float deltaTime, float tgtX, float tgtZ)
    {
    }

    private void  UpdateStandCameraParentPosition()
    {
    }

    //--------------------------
    // 通常攻撃C
    //--------------------------
    private void CameraFuncC()
    {
    }

    private void SetRandomIndex(int num)
    {
    }

    private void CheckAtkC(ref float curTime, float deltaTime)
    {
    }

    //--------------------------
    // 通常攻撃D
    //--------------------------
    private void CheckAtkD(ref float curTime, float deltaTime)
    {
    }

    //--------------------------
    // 通常攻撃E
    //--------------------------
    private void CheckAtkE(ref float curTime, float deltaTime)
    {
    }

    private void CameraFuncE()
    {
    }

    //--------------------------
    // 通常攻撃NA
    //--------------------------
    private void CheckAtkNA(ref float curTime, float deltaTime)
    {
    }

    //--------------------------
    // 通常攻撃NB
    //--------------------------
    private void CheckAtkNB(ref float curTime, float deltaTime)
    {
    }

}
