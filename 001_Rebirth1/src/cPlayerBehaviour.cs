using UnityEngine;
using System.Collections;

/// <summary>
/// プレイヤーアニメーション制御(AnimatorController版)
/// </summary>

public class cPlayerBehaviour : MonoBehaviour 
{
    /// <summary>
    /// 最大連続攻撃回数
    /// </summary>
    private const int ATTACK_COUNT = 10;

    /// <summary>
    /// ジャンプ開始ステート名
    /// </summary>
    public string STATE_JUMP_START = "Jump_Start";

    /// <summary>
    /// ジャンプ終了ステート名
    /// </summary>
    public string STATE_JUMP_END = "Jump_End";

    /// <summary>
    /// スライド開始ステート名
    /// </summary>
    public string STATE_SLIDE_START = "Slide_Start";

    /// <summary>
    /// スライド継続ステート名
    /// </summary>
    public string STATE_SLIDE_LOOP = "Slide_Loop";
    
    /// <summary>
    /// スライド終了ステート名
    /// </summary>
    public string STATE_SLIDE_END = "Slide_End";
    
    /// <summary>
    /// 攻撃ステート名
    /// </summary>
    public string STATE_ATTACK = "Attack";

    /// <summary>
    /// ジャンプ許可フラグのパラメータ名
    /// </summary>
    public string PARAM_ENABLE_JUMP = "EnableJump";
    
    /// <summary>
    /// スライド許可フラグのパラメータ名
    /// </summary>
    public string PARAM_ENABLE_SLIDE = "EnableSlide";

    /// <summary>
    /// ジャンプ成功/失敗のパラメータ名
    /// </summary>
    public string PARAM_JUMP_PATTERN = "JumpPattern";

    public bool m_IsHuman = false;

    public int m_PlayerID = 0;
    
    private bool m_IsJump = false;

    private bool m_IsSlide = false;

    private Animator anim =null;

    private cMakeMap m_MakeMap = null;

    private bool m_HitOk = true;

    /// <summary>
    /// やられた / ミスした
    /// </summary>
    public bool m_IsDead = false;
    public bool m_IsMiss = false;

    public bool IsActive() {
        return gameObject.activeInHierarchy;
    }

    public bool IsDead() {
        return m_IsDead;
    }

    public bool IsMiss() {
        return m_IsMiss;
    }

    private ArrayList m_WeaponHit = new ArrayList();

    /// <summary>
    /// ヒットチェック用のコライダー情報をセットアップする
    /// </summary>
    private void SetupColliderInfo()
    {
    }

    /// <summary>
    /// 当たり判定スイッチ
    /// </summary>
    /// <param name="val">bool 処理ステート</param>
    private void SetColliderActive(bool val)
    {
    }

    void Start()
    {
    }
	
	// Update is called once per frame
	void Update()
	{
    }
}
