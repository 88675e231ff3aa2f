using UnityEngine;
using Rebirth;
using Rebirth.Chase;
using Rebirth.SE;

// BOSS018用ビヘイビア
//----------------------------------------------------------------------------
// cBoss018Behaviourの中身をassetbundlの外に丸投げ
//
// 口上(演出)は現状個別で作成するようになっているので、
// cBossLogicToBattleでスクリプト差分がでない処理は
// cBossUpdate～にて個別で作成してください
//----------------------------------------------------------------------------
public class cBoss018Behaviour : cBossBehaviour
{

  // ステート
  public string STATE_ATTACK001;
  public string STATE_ATTACK002;
  public string STATE_ATTACKBACK;
  public string STATE_ATTACK003;
  public string STATE_ATTACK004;

  // 攻撃A
  private const float ATK_A_WAIT1 = 0.4f;

  // 攻撃B
  private const int BULLET_NUM = 1;       // 攻撃弾数
  private const float ATK_B_WAIT_ADD1 = 0.3f;     // 攻撃追加待ち時間
  private const float ATK_B_WAIT_ADD2 = 0.3f;     // 攻撃追加待ち時間
  private const float ATK_B_MOVE_SPEED_X1 = 7f;   // X軸の移動量
  private const float ATK_B_MOVE_SPEED_Z1 = 50f;  // Z軸の移動量
  private const float ATK_B_MOVE_SPEED_Z2 = 200f; // Z軸の移動量
  /// <summary>
  /// At 2.7, this lies between WALL_ATTACK_LIMIT (2.4) and WALL_ATTACK_RADIUS (3.3).
  /// </summary>
  private const float ATK_B_ATTACK_WALL = 2.7f;   // 壁攻撃判定

  // 攻撃C
  private const float ATK_C_WAIT1 = 0.4f;     // 攻撃追加待ち時間

  // 攻撃D
  private const float ATK_D_WAIT1 = 0.4f;     // 攻撃追加待ち時間
  private const float ATK_D_WAIT2 = 1.3f;     // 攻撃追加待ち時間
  private const float ATK_D_WAIT3 = 0.1f;     // 攻撃追加待ち時間
  private const float ATK_D_WAIT4 = 1.0f;     // 攻撃追加待ち時間
  /// <summary>
  /// This is -30, the same value as ATK_B_OFFSET_Z in cBoss015Behaviour.
  /// </summary>
  private const float ATK_D_OFFSET_Z = -30f;     // 攻撃追加待ち時間
  private const float ATK_D_MOVE_SPEED_Z1 = 50f;  // Z軸の移動量
  private const float ATK_D_MOVE_SPEED_Z2 = 200f; // Z軸の移動量

  // 壁攻撃用
  public float WALL_ATTACK_RADIUS = 3.3f;
  public float WALL_ATTACK_LIMIT = 2.4f;

  // 技用Effectオブジェクト
  UnityEngine.GameObject m_ControlObject = null;
  //調整用最終Z位置
  float m_LastZ = 0f;

  // 名前, レイヤー一時格納用
  private string m_oldName = "";
  private int m_oldLayer = 0;

  public cBoss018Behaviour()
  {
  }

  //-------------
  // ダメージ
  //-------------
  public override void ExecDamage(long damageValue)
  {

  }

  //-------------
  // ロード
  //-------------
  public override void preload()
  {

  }

  //-------------
  // スタート
  //-------------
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
  }

  //-------------------------
  // プレイヤー用HitCommon書き換え
  //-------------------------
  private void SetupCollision(string targetName, string name2)
  {

  }

  // プレイヤー以外の場合此方を抹消
  private void ResumeCollision(string targetName)
  {

  }

}
