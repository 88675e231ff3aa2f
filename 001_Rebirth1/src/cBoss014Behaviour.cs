using UnityEngine;
using Rebirth1.Chase;

/// <summary>
/// Constants in this class have no access modifier, so they are private to it.
/// </summary>
public class cBoss014Behaviour : cBossBehaviour
{
    // OBSET																					
    public string STATE_ATTACK001;
    public string STATE_ATTACK002;
    public string STATE_ATTACKBACK;
    public string STATE_ATTACK003;
    public string STATE_ATTACK004;

    // CHECK        													
    public float WALL_ATTACK_RADIUS;		// 壁攻撃の上限
    public float WALL_ATTACK_LIMIT;			// 攻撃可能な壁までの距離

    private string m_oldName;
    private int m_oldLayer;

    //------------------ボス攻撃 スライド--------------------------

    // 攻撃A
    const float ATK_A_WAIT1 = 0.4f;				// 演出開始までの時間
    const int BULLET_NUM = 1;

    //------------------ボス攻撃 乱れ打ち--------------------------
    const float ATK_B_WAIT_ADD1 = 0.3f;				// 乱れ打ち追加待機時間、一弾目後
    const float ATK_B_WAIT_ADD2 = 0.3f;				// 乱れ打ち追加待機時間、二弾目後
    const float ATK_B_MOVE_SPEED_X1 = 7f;				// ジャンプ時の横のスピード
    const float ATK_B_MOVE_SPEED_Z1 = 50f;				// 攻撃モーション開始時のスピード
    const float ATK_B_MOVE_SPEED_Z2 = 200;				// 直進時のスピード
    const float ATK_B_ATTACK_WALL = 2.7f;				// 直進時のスピードに入るまでの　ｚ離れ

    //------------------ボス攻撃 投縄--------------------------

    // 攻撃A
    const float ATK_C_WAIT1 = 0.4f;				// ターゲットアップし始まって　縄発生まで

    //------------------ボス攻撃 突進--------------------------
    const float ATK_D_WAIT1 = 0.4f;				// 演出開始までの時間
    const float ATK_D_WAIT2 = 1.3f;				// 演出経路待機しているときの指定時間
    const float ATK_D_WAIT3 = 0.1f;				// エフェクトの発動までの待機時間
    const float ATK_D_WAIT4 = 1f;				// モーション終了までの待機時間
    const float ATK_D_OFFSET_Z = -30f;				// 突進始動時の初期位置
    const float ATK_D_MOVE_SPEED_Z1 = 50f;				// 攻撃モーション開始時のスピード
    const float ATK_D_MOVE_SPEED_Z2 = 200;				// 直進時のスピード

    public override void preload()
    {

    }

    public override void Start()
    {

    }

    /// <summary>
    /// Same signature as in cBoss013. m_oldName and m_oldLayer hold one name and one layer.
    /// </summary>
    void SetupCollision(string targetName, string name2)
    {

    }

    void ResumeCollision(string targetName)
    {

    }
}
