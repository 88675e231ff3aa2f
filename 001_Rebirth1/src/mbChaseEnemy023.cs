using UnityEngine;

using Rebirth1.Chase;
using Rebirth1.Resource;
using Rebirth1.Common;

/// <summary>
/// Holds tuning values only. Start and Update are empty, so nothing in this class reads or changes
/// them.
/// </summary>
public class mbChaseEnemy023 : MonoBehaviour
{
	/// <summary>
	/// 共通定数
	/// </summary>
	public string STATE_DEATH = "bDeath";
	public string STATE_DAMAGE = "bDamage";
	public string STATE_ATTACK1 = "bAttack1";
	public string STATE_ATTACK2 = "bAttack2";
	//壁張り付き判定の距離
	public float  WALL_ATTACK_RADIUS = 1.0f;
	//壁張り付き判定のプレイヤーの座標
	public float	WALL_ATTACK_LIMIT = 1.0f;
	//ロックオン座標
	public float	LOCKON_POS_Z = -2.0f;

	/// <summary>
	/// 攻撃1 攻撃設定
	/// </summary>
	/// <remarks>
	/// ATK01_POS_Zは自身が攻撃を行う位置。ATK01_POS_ZEは最終的に攻撃を行って移動する位置。
	///		２つの間は薙ぎ払いを行いながら移動する。
	/// </remarks>
	//薙ぎ払いを行う位置
	public float ATK01_POS_Z0 = 0.0f;
	/// <summary>
	/// These are public fields, so values set in the scene or prefab replace these zero defaults.
	/// Per the remarks, the sweep runs between the attack position and ATK01_POS_ZE (-10.5).
	/// </summary>
	public float ATK01_POS_Z0A = 0.0f;
	public float ATK01_POS_Z1 = 0.0f;
	public float ATK01_POS_Z2 = 0.0f;
	public float ATK01_POS_Y1 = 0.0f;
	public float ATK01_POS_Y2 = 0.0f;
	//攻撃終了位置
	public float ATK01_POS_ZE = -10.5f;
	//ファーストと２のスピード
	public float ATK01_MOVE_SPD1 = 0.0f;
	public float ATK01_MOVE_SPD2 = 0.0f;
	//移動を止める時間
	public float ATK01_PAUSE_TIME = 0.0f;
	//攻撃発生時間
	public float ATK01_ATTACK_TIME = 0.0f;
	//ボス死亡時に減速移動する割合
	public float ATK01_DECELERATION = 0.2f;

	/// <summary>
	/// 攻撃2 攻撃設定
	/// </summary>
	public float ATK02_POS_Y = 2.0f;
	public float ATK02_FIRE_Y = 1.0f;
	public float ATK02_POS_Z0 = 0.0f;
	public float ATK02_POS_Z = 0.0f;
	public float ATK02_POS_ZE = -4.1f;
	public float ATK02_MOVE_SPD1 = 8.0f;
	public float ATK02_MOVE_SPD2 = 12.0f;
	//死亡後移動速度
	public float DEAD_MOVE_SPD = 29.0f;
	//登場する時間
	public float ATK02_APPEAR_TIME = 0.8f;
	//アリアが出現するまでの時間
	public float ATK02_ARIA_TIME = 1.2f;
	//発射発動までの時間
	public float ATK02_FIRE_TIME = 2.5f;
	//ボス死亡時の減速度
	public float ATK02_DECELERATION = 0.1f;

	//攻撃２の座標を当たり判定に反映させる座標。基本触れない
	public float POS_Z_LIMIT = -3.7f;

	/// <summary>
	/// Start this instance.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	private void Update()
	{
	}
}
