using UnityEngine;
using System.Collections;

/// <summary>
/// プレイヤーアニメーション制御(AnimatorController版)
/// </summary>
public class cPlayer01Behaviour : MonoBehaviour 
{
    /// <summary>
    /// 攻撃モーションの状態管理
    /// </summary>
    private float[] onWait = new float[4];
    private float[] offWait = new float[4];
    private float[] banTime = new float[4];

    /// <summary>
    /// 再生速度
    /// </summary>
    public float m_TimeScale =1f;

    /// <summary>
    /// アニメーション再生速度の下限値
    /// </summary>
    const float ANIM_SPEED_MIN = 0.5f;

    /// <summary>
    /// アニメーション再生速度の上限値
    /// </summary>
    const float ANIM_SPEED_MAX = 2.0f;

    const float ADDITIONAL_COLLISION_Y = 2f;
    const float ADDITIONAL_COLLISION_Z = 1f;

    const float DEFAULT_ANIM_SPEED = 1f;

    const float TIME_ATTACK_BAN4 = 0.5f;

    const int ATTACK_COUNT = 10;

    /// <summary>
    /// 最大連続攻撃回数
    /// </summary>
    public int m_ContinuousAttackMax = 2;

    /// <summary>
    /// ジャンプ開始ステート名
    /// </summary>
    public string STATE_JUMP_START = "Jump_Start";
    
    /// <summary>
    /// ジャンプ着地ステート名
    /// </summary>
    public string STATE_JUMP_LAND = "Jump_Land";
    
    /// <summary>
    /// ジャンプスピンから走りへの遷移ステート名
    /// </summary>
    public string STATE_JUMP_SPIN_TO_END = "Spin_to_End";

    /// <summary>
    /// 左スライド開始ステート名
    /// </summary>
    public string STATE_SLIDE_L_START = "Hulifting_start";

    /// <summary>
    /// 左スライド継続ステート名
    /// </summary>
    public string STATE_SLIDE_L_LOOP = "Hulifting_loop";

    /// <summary>
    /// 左スライド終了ステート名
    /// </summary>
    public string STATE_SLIDE_L_END = "Hulifting_End";

    /// <summary>
    /// 右スライド開始ステート名
    /// </summary>
    public string STATE_SLIDE_R_START = "Rightlift_start";

    /// <summary>
    /// 右スライド継続ステート名
    /// </summary>
    public string STATE_SLIDE_R_LOOP = "Rightlift_loop";
    
    /// <summary>
    /// 右スライド終了ステート名
    /// </summary>
    public string STATE_SLIDE_R_END = "Rightlift_End";
    
    /// <summary>
    /// スライド開始モーション中のスピンステート名
    /// </summary>
    public string STATE_SLIDE_SPIN = "Spin";

    /// <summary>
    /// 攻撃ステート名
    /// </summary>
    public string STATE_ATTACK = "Attack";

    /// <summary>
    /// 通常走りステート名
    /// </summary>
    public string STATE_RUN = "Run";

    /// <summary>
    /// ジャンプ成功時の終了ステート名
    /// </summary>
    public string STATE_BIG_JUMP_SUCCESS_END = "Spin_to_End";

    /// <summary>
    /// ジャンプ失敗時の終了ステート名
    /// </summary>
    public string STATE_BIG_JUMP_FAULT_END = "Spin";
    
    /// <summary>
    /// ジャンプ許可フラグのパラメータ名
    /// </summary>
    public string PARAM_ENABLE_JUMP = "EnableJump";

    /// <summary>
    /// スライド許可フラグのパラメータ名
    /// </summary>
    public string PARAM_ENABLE_SLIDE = "EnableSlide";

    /// <summary>
    /// 攻撃許可フラグのパラメータ名
    /// </summary>
    public string PARAM_ENABLE_ATTACK = "EnableAttack";

    /// <summary>
    /// 攻撃方向のパラメータ名
    /// </summary>
    public string PARAM_ATTACK_DIRECTION = "AttackDirection";

    /// <summary>
    /// 攻撃回数制限フラグのパラメータ名
    /// </summary>
    public string PARAM_LIMITE_BURST = "LimitBurst";

    /// <summary>
    /// リスタート要求のパラメータ名
    /// </summary>
    public string PARAM_RESTART = "Restart";

    /// <summary>
    /// ボタンを押した回数のパラメータ名
    /// </summary>
    public string PARAM_VELOCITY = "Velocity";

    /// <summary>
    /// 移動速度のパラメータ名
    /// </summary>
    public string PARAM_SPEED = "Speed";

    /// <summary>
    /// 移動方向のパラメータ名
    /// </summary>
    public string PARAM_DIRECTION = "Direction";

    /// <summary>
    /// 縦方向のパラメータ名
    /// </summary>
    public string PARAM_VERTICAL = "Vertical";

    /// <summary>
    /// 大ジャンプ要求のパラメータ名
    /// </summary>
    public string PARAM_BIG_JUMP = "BigJump";

    /// <summary>
    /// 棒撃ち壁開始のパラメータ名
    /// </summary>
    public string PARAM_WALL_ATTACK_START = "WallAttackStart";

    /// <summary>
    /// 棒撃ち壁終了のパラメータ名
    /// </summary>
    public string PARAM_WALL_ATTACK_END = "WallAttackEnd";

    public bool m_IsHuman = false;

    public int m_PlayerID = 0;

    public int m_SlideKind = 0;
	
    public int m_AttackCount = 0;

    public float m_AttackBanWait=0;

    /// <summary>
    /// 武器エフェクトのプレハブ(Attackの回数の数だけ)
    /// </summary>
    public GameObject[] m_SwordEffect;

    public GameObject m_PlayerObj = null;

    private cMakeMap m_MakeMap = null;

    private bool m_HitOk = true;
    private bool m_SpinBombOk = false;
    private bool m_JumpBombOk = false;
    private bool m_RightBombOk = false;
    private bool m_LeftBombOk = false;
    private bool m_ScannerJump = false;
    private bool m_IsJump = false;

    private ArrayList m_RightBombHit = new ArrayList();
    private ArrayList m_LeftBombHit = new ArrayList();
    private ArrayList m_JumpBombHit = new ArrayList();
    private ArrayList m_ScanHit = new ArrayList();

    /// <summary>
    /// スピンアニメーション中
    /// </summary>
    public bool m_KeyCodeL;

    /// <summary>
    /// 壁の横のりのやつ
    /// </summary>
    public float m_WallAttack ,m_WallCounterAttack;

    /// <summary>
    /// 壁の横のりのやつ
    /// </summary>
    private bool m_WallAttackAction;
    /// <summary>
    /// 壁出し入れ
    /// </summary>
    public bool m_WallHit;

    /// <summary>
    /// アニメーター
    /// </summary>
    public Animator anim;
    /// <summary>
    /// 前回の値を記憶する変数
    /// </summary>
    float lastH = 0;

    #region 速度変更
    private void setAnimeSpeed(float speed)
    {
        anim.speed = Mathf.Clamp((float)speed, ANIM_SPEED_MIN, ANIM_SPEED_MAX);
    }
    #endregion

    /// <summary>
    /// ヒットチェック用のコライダー情報をセットアップする
    /// </summary>
    private void SetupColliderInfo()
    {
        if (transform.FindChild("Bike001/JumpAreaBomb"))
        {

            cChaseAutoKill autoKill = transform.FindChild("Bike001/JumpAreaBomb/Hit").gameObject.AddComponent<cChaseAutoKill>();
            autoKill.m_KillFrame = 2;

            autoKill = transform.FindChild("Bike001/ScanBomb/Hit").gameObject.AddComponent<cChaseAutoKill>();
            autoKill.m_KillFrame = 2;

            autoKill = transform.FindChild("Bike001/SpinBomb/Hit").gameObject.AddComponent<cChaseAutoKill>();
            autoKill.m_KillFrame = 2;
        
            transform.FindChild("Bike001/JumpAreaBomb").gameObject.SetActive(false);
            transform.FindChild("Bike001/ScanBomb").gameObject.SetActive(false);
            transform.FindChild("Bike001/SpinBomb").gameObject.SetActive(false);
        }

        if (transform.FindChild("bike001/attack/hit_LW"))
        {
            cChaseAutoKill autoKill = transform.FindChild("bike001/attack/hit_LW").gameObject.AddComponent<cChaseAutoKill>();
            autoKill.m_KillFrame = 2;

            autoKill = transform.FindChild("bike001/attack/hit_RW").gameObject.AddComponent<cChaseAutoKill>();
            autoKill.m_KillFrame = 2;

            autoKill = transform.FindChild("bike001/attack/WallAttack3L").gameObject.AddComponent<cChaseAutoKill>();
            autoKill.m_KillFrame = 2;

            autoKill = transform.FindChild("bike001/attack/WallAttack3R").gameObject.AddComponent<cChaseAutoKill>();
            autoKill.m_KillFrame = 2;


            transform.FindChild("bike001/attack/hit_LW").gameObject.SetActive(false);
            transform.FindChild("bike001/attack/hit_RW").gameObject.SetActive(false);
            transform.FindChild("bike001/attack/WallAttack3L").gameObject.SetActive(false);
            transform.FindChild("bike001/attack/WallAttack3R").gameObject.SetActive(false);

        }
    }



    /// <summary>
    /// ジャンプ攻撃当たり判定スイッチ
    /// </summary>
    /// <param name="val">bool 処理ステート</param>
    private void SetJumpBombColliderActive(bool val)
    {
    }

    
    /// <summary>
    /// 右攻撃当たり判定スイッチ
    /// </summary>
    /// <param name="val">bool 処理ステート</param>
    private void SetRightBombColliderActive(bool val)
    {
    }

    
    /// <summary>
    /// 左攻撃当たり判定スイッチ
    /// </summary>
    /// <param name="val">bool 処理ステート</param>
    private void SetLeftBombColliderActive(bool val)
    {
    }

       /// <summary>
    /// スキャナーのジャンプ状態設定
    /// </summary>
    /// <param name="jump">bool 処理ステート</param>
    private void SetScanner(bool jump)
    {
        m_ScannerJump = jump;
    }

    void Start()
    {
     }
	// Update is called once per frame
    void Update()
    {

        #region 速度変更
            if (anim != null)
            {
                setAnimeSpeed(m_TimeScale);
            }
        #endregion
    }

    public void UpdateAnim()
{
}
}
