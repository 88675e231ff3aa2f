using UnityEngine;
using Rebirth;
using Rebirth.Chase;
using Rebirth.SE;

// BOSS015用ビヘイビア
//----------------------------------------------------------------------------
// Boss008ビヘイビアのクローンなので
// 追加の際はヘッダ内のメンバ変数を編集
//
// 口上(演出)は現状個別で作成するようになっているので、
// cBossLogicToBattleでスクリプト差分がでない処理は
// cBossUpdate～にて個別で作成してください
//----------------------------------------------------------------------------
public class cBoss015Behaviour : cBossBehaviour
{
    // 必要なエフェクトの指定
    public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss008_Type001/";

    // ステート
    public string STATE_ATTACK002;
    /// <summary>
    /// None of these state names has a value in this class, so each stays null until it is set from
    /// outside; set them before any lookup.
    /// </summary>
    public string STATE_ATTACK002_01;
    public string STATE_ATTACK005L;
    public string STATE_ATTACK005R;
    public string STATE_DAMAGE;
    public string STATE_DEATH;
    public string STATE_RESTART;
    public string STATE_ATTACK007;
    public string STATE_ATTACK008;
    public string STATE_ATTACK009;
    public string STATE_ATTACK010;

    // SE
    public string SE_SWORD_HIT;
    /// <summary>
    /// Sound names follow the same rule as the state names: this class gives them no value.
    /// </summary>
    public string SE_FIREBALL;
    public string SE_FIREBALL_HIT;
    public string SE_FIREWALL_LOOP;
    public string SE_FIREPILLAR;
    public string SE_MOVE_LOOP;

    // 壁攻撃用
    public float WALL_ATTACK_RADIUS = 3.3f;
    /// <summary>
    /// The limit of 2.4 stays below the radius of 3.3. The same pair appears in cBoss017Behaviour
    /// and cBoss018Behaviour, so change all three together if they must match.
    /// </summary>
    public float WALL_ATTACK_LIMIT = 2.4f;

    // 通常攻撃B(爆破魚雷)
    public float ATK_B_WAIT1 = 0.5f;
    public float ATK_B_Z1 = 180f;
    public float ATK_B_Z2 = 50f;
    public float ATK_B_WAIT2 = 1.5f;    // 待ち時間
    public float ATK_B_WAIT3 = 2.0f;    // 待ち時間
    public float ATK_B_WAIT4 = 1.0f;    // 移動前の待ち時間
    public float ATK_B_EF1_TIME = 2.0f;
    public float ATK_B_EF2_TIME = 1.0f;
    /// <summary>
    /// Negative, unlike the other Z values in this group, which are 180 and 50.
    /// </summary>
    public float ATK_B_OFFSET_Z = -30f;
    public float ATK_B_TUTORIAL = 2.0f;

    // 通常攻撃C(追毒の矢)
    public float ATK_C_WAIT1 = 0.5f;
    public float ATK_C_WAIT2 = 1.2f;
    public float ATK_C_WAIT3 = 1.2f;    // 移動前の待ち時間
    public float ATK_C_Z1 = 50f;
    public float ATK_C_EF1_TIME = 2.0f;
    public float ATK_C_EF2_TIME = 2.0f;
    public float ATK_C_EF3_TIME = 1.5f;
    public float ATK_C_EF4_TIME = 0.8f;
    public float ATK_C_SE4_TIME = 2.0f;
    public float ATK_C_BULLET_SPEED_Y = 10f;
    public float ATK_C_BULLET_GRAVITY = -20f;
    public float ATK_C_TUTORIAL = 2.0f;

    // 通常攻撃E(火柱)
    public float ATK_E_WAIT1 = 0.5f;
    public float ATK_E_WAIT2 = 1.2f;
    public float ATK_E_Z1 = 180f;
    public float ATK_E_Z2 = 50f;
    public float ATK_E_TUTORIAL = 2.0f;

    // 通常攻撃G(4連火プレス)
    // 演出込
    public float ATK_G_WAIT1 = 0.3f;     // 予備待ち
    public float ATK_G_WAIT2 = 2.0f;     // 待ち時間
    public float ATK_G_Z1 = 50f;
    public float ATK_G_EF1_TIME = 1.0f;
    public float ATK_G_EF2_TIME = 2.5f;
    /// <summary>
    /// This is an integer literal, widened to 90f.
    /// </summary>
    public float ATK_G_ROT1 = 90;
    public float ATK_G_ROT2 = 2.0f;
    public float ATK_G_ROT_SCALE1 = 2f;
    public float ATK_G_TUTORIAL = 2.0f; // チュートリアル演出時間用

    // 通常攻撃NA(近距離ローリング攻撃)
    public float ATK_NA_WAIT1 = 1.2f;     // 予備待ち
    public float ATK_NA_WAIT2 = 1.2f;     // 待ち時間
    public float ATK_NA_POS_Z1 = 180f;
    public float ATK_NA_EF1_TIME = 0.8f;
    public float ATK_NA_EF2_TIME = 1.5f;
    public float ATK_NA_TUTORIAL = 2.0f; // チュートリアル演出時間用

    // 通常攻撃NB(近距離ビーム突進攻撃)
    public float ATK_NB_WAIT1 = 0.3f;     // 予備待ち
    public float ATK_NB_WAIT2 = 0.8f;     // 2段目突進前待ち
    public float ATK_NB_WAIT3 = 0.8f;     // 3段め突進前待ち
    public float ATK_NB_WAIT4 = 1.2f;     // 4段め突進前待ち
    public float ATK_NB_WAIT5 = 0.2f;     // 待ち時間
    public float ATK_NB_WAIT6 = 1.2f;     // 待ち時間
    public float ATK_NB_POS_Z1 = 180f;
    public float ATK_NB_POS_Z2 = 120f;
    public float ATK_NB_POS_Z3 = 50f;
    public float ATK_NB_TUTORIAL = 2.0f; // チュートリアル演出時間用
    /// <summary>
    /// The charge time and the SE timing are both 2.24. Keep them equal if the sound should stay
    /// with the charge.
    /// </summary>
    public float ATK_NB_EF_TIME1 = 2.24f;    // 溜め時間
    public float ATK_NB_EF_SCALE = 4f;
    public float ATK_NB_EF_TIME2 = 1.2f;    // 演出待ち時間（エフェクト演出）
    public float ATK_NB_SE_TIME = 2.24f;  // SE演出へのタイミング

    // 弾XYZ(rateに対する進行率)
    // 範囲(-3.8f～3.8f)
    // 高さ(6.5f～10f)
    // 奥行内側(18f～19.7f),外側(21f～23.3f)
    private float[][] bulletER =
    {
        new float[]{ 2.0f,  0.04f, -3.8f, 6.5f, 18.00f},	// 地面
        new float[]{ 2.0f,  0.21f,  3.8f, 7.5f, 22.28f},	// 上
        new float[]{ 2.0f,  0.36f, -3.8f, 8.5f, 19.70f},	// 内側
        new float[]{ 2.0f,  0.53f,  3.8f, 9.5f, 23.30f},	// 上
        new float[]{ 2.0f,  0.68f, -3.8f, 10f, 21.00f},		// 外側
        new float[]{ 2.0f,  0.85f,  3.8f, 7.5f, 18.00f}		// 上
    };
    /// <summary>
    /// This table has the same rows as bulletER with the third column (X) negated. The second
    /// column rises from 0.04 to 0.85 in steps of 0.15 to 0.17, and X alternates between +3.8 and
    /// -3.8. Keep both tables row-for-row in step.
    /// </summary>
    private float[][] bulletEL =
    {
        new float[]{ 2.0f,  0.04f, 3.8f, 6.5f, 18.00f},
        new float[]{ 2.0f,  0.21f, -3.8f, 7.5f, 22.28f},
        new float[]{ 2.0f,  0.36f, 3.8f, 8.5f, 19.70f},
        new float[]{ 2.0f,  0.53f, -3.8f, 9.5f, 23.30f},
        new float[]{ 2.0f,  0.68f, 3.8f, 10f, 21.00f},
        new float[]{ 2.0f,  0.85f, -3.8f, 7.5f, 18.00f}
    };


    // 技用Effectオブジェクト
    private UnityEngine.GameObject m_ControlObject = null;

    //調整用最終Z位置.
    private float m_LastZ = 0f;

    // ロードエフェクト置き場
    static private GameObject m_Boost_00Org = null;
    /// <summary>
    /// These templates are static, so every instance shares them and they outlive a single boss.
    /// That is why unload is static too.
    /// </summary>
    static private GameObject m_NearRollingAttack_00Org = null;
    static private GameObject m_FireLaser_00Org = null;
    //爆破魚雷
    static private GameObject m_FireLaser_01Org = null;
    //4連魚雷
    static private GameObject m_FireWall_00Org = null;
    //火柱
    static private GameObject m_FireWall_03Org = null;
    static private GameObject m_Attack_00Org = null;
    static private GameObject m_SeObjOrg = null;

    // 定期的にON・OFFを繰り返すエフェクト
    private UnityEngine.GameObject m_AtkBObj = null;
    // エフェクト用のベースオブジェクト
    private UnityEngine.GameObject m_FireLaser_00 = null;
    private UnityEngine.GameObject m_FireLaser_01 = null;
    private UnityEngine.GameObject m_NearRollingAttackObj = null;
    private UnityEngine.GameObject m_NearRollingAttack_00 = null;

    //エフェクト読み込みフラグ
    static bool m_Loaded = false;

    public cBoss015Behaviour()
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

    /// <summary>
    /// Each call builds new scene objects and keeps them in fields. A second call replaces the
    /// references without destroying the earlier objects.
    /// </summary>
    public override void Start()
    {
        // 共通処理
        // 各々の処理はcBossLogicToBattle.cs内でスクリプト差分がでないものは
        // Generator.GenerateBossObject関数内で処理

        // 最初の１発のタイミングを遅らせる設定
        // cEnemyActionの初期化待ちをして１発目が即エフェクトつきの場合隠れるらしい
        m_BulletWait = 0.2f;

        // 技用オブジェクトにエフェクトをアタッチしておく
        m_ControlObject = new UnityEngine.GameObject("ControlObject");
        // No parent is set, so these local values are world values: the origin, with no rotation.
        m_ControlObject.transform.localPosition = new Vector3(0, 0, 0);
        m_ControlObject.transform.localRotation = Quaternion.identity;



        // 通常攻撃B(爆破魚雷)の発射地点オブジェクト読み込み
        m_FireLaser_01 = new GameObject("FireAttackObj");

        // 通常攻撃NA(近距離ローリング攻撃)のエフェクトオブジェクト読み込み
        m_NearRollingAttackObj = new GameObject("NearRollingEffect00");
        // m_NearRollingAttack_00Org must already hold a template here, because Instantiate throws
        // on a null original.
        m_NearRollingAttack_00 = (GameObject)GameObject.Instantiate(m_NearRollingAttack_00Org, Vector3.zero, Quaternion.identity);
        m_NearRollingAttack_00.transform.SetParent(m_NearRollingAttackObj.transform);
        // These are set after SetParent so they are relative to the parent: the effect sits
        // exactly on m_NearRollingAttackObj at unit scale.
        m_NearRollingAttack_00.transform.localPosition = new Vector3(0f, 0f, 0f);
        m_NearRollingAttack_00.transform.localScale = new Vector3(1f, 1f, 1f);

        // 通常攻撃G(4連火プレス)の発射地点オブジェクト読み込み
        m_FireLaser_00 = new GameObject("FireAttackObj");
    }

    //--------------------------
    // 通常攻撃B
    //--------------------------
    private void CheckAtkB(ref float curTime, float deltaTime)
    {
    }

    //--------------------------
    // 通常攻撃C
    //--------------------------
    private void CheckAtkC(ref float curTime, float deltaTime)
    {
    }

    //--------------------------
    // 通常攻撃E
    //--------------------------
    private void CheckAtkE(ref float curTime, float deltaTime)
    {
    }

    //--------------------------
    // 通常攻撃G
    //--------------------------
    private void CheckAtkG(ref float curTime, float deltaTime)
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
