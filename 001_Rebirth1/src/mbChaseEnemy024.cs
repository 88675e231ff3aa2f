using UnityEngine;

using Rebirth1.Resource;
using Rebirth1.Chase;
using Rebirth1.Common;

public partial class mbChaseEnemy024 : MonoBehaviour
{
	//VRファーム対応で使用。変更する場合、バイクのジャンプ位置も合わせて変更すること
	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne009_001/";
	private static string SE_NAME = null;

	/// <summary>
	/// 共通定数
	/// </summary>
	public string FRONT_TIRE = "wheel_front_01";
	public string REAR_TIRE = "wheel_rear_01";
	public string BIKE_BODY_NAME = "body_main_01";
	public string SE_ENGINE_LOOP = "SE_BIKE_INLINE_LP";
	public string SE_EXPLOSION_GRENADE = "SE_EXPLOSION_GRENADE";
	public string SE_LASER_LOOP = "SE_LASER_LP";
	public string SE_SWORD_HIT = "SE_VOICE_0244_E";
	public string STATE_DIR = "Director";
	public string STATE_SPEED = "Speed";
	public string STATE_ENABLE_JUMP = "EnableJump";
	public string STATE_ENABLE_JUMP2 = "EnableJump2";
	public string STATE_ENABLE_SLIDE = "EnableSlide";
	public string STATE_ATTACK01 = "bAttack01";
	public string STATE_ATTACK02 = "bAttack02";
	public string STATE_ATTACK03 = "bAttack03";
	public string STATE_ATTACK04 = "bAttack04";
	public string STATE_DAMAGE_L = "bDamageL";
	public string STATE_DAMAGE_R = "bDamageR";
	public string STATE_DEATH_L = "bDeathL";
	public string STATE_DEATH_R = "bDeathR";
	public string STATE_ATTACK07_R = "bAttack07R";		// ジャンプアタック
	public string STATE_ATTACK07_L = "bAttack07L";		// ジャンプアタック
	public string STATE_TARGET_INSITE = "bTargetInsite";
	//壁張り付き判定の距離
	public float WALL_ATTACK_RADIUS = 1.0f;
	//壁張り付き判定になる座標
	public float WALL_ATTACK_LIMIT = 1.0f;


	/// <summary>
	/// 攻撃1 攻撃設定
	/// </summary>
	/// <remarks>
	/// 目的地:ジャンプアウト->射撃->スウィング
	/// </remarks>
	public float JUMP_IN_X1 = 8.0f;				// ジャンプアウトX開始
	public float JUMP_IN_X2 = 3.715f;			// ジャンプアウトX終了
	public float JUMP_IN_Z1 = 0.0f;				// ジャンプアウトZ開始
	public float JUMP_IN_Z2 = -1.972188f;		// ジャンプアウトZ終了
	public float JUMP_IN_WAIT1 = 0.2f;			// 上昇待ち時間
	public float JUMP_IN_WAIT2 = 0.8f;			// 下降待ち時間
	public float MOVE_IN_WAIT = 0.5f;			// 射撃後停止
	public float DEAD_SPEED = 20.0f;	//死亡時の移動スピード

	// 射撃
	public float ATK1_POS_X1 = 1.059f;			// 射撃X開始
	public float ATK1_POS_Z1 = -1.972f;			// 射撃Z開始
	public float ATK1_POS_ZOFF = -0.3f;			// 射撃Z補正
	public float ATK1_POS_X2 = -2.0f;			// 射撃X終了
	public float ATK1_POS_Z2 = -2.871f;			// 射撃Z終了
	public float ATK1_SPEED_Z = 6.0f;			// 射撃Z駆動
	public float ATK1_ACT_FIRE_TIME = 4.0f;		// 射撃座標発生開始時間
	public float ATK1_FIRE_TIME = 4.5f;			// 射撃発射発動時間
	public float ATK1_JUMP_IN_WAIT2 = 0.5f;		// 下降待ち時間
	public float ATK1_BULLET_SPEED = 3.5f;		// 弾の移動スピード
	public float ATK1_DECELERATION = 0.5f;		// ボス死亡時の減速加速度

	/// <summary>
	/// 攻撃2 射撃設定
	/// </summary>
	public float ATK2_POS_X1 = 0.177499f;		// 射撃X開始
	public float ATK2_POS_Z1 = -1.972188f;		// 射撃Z開始
	public float ATK2_POS_ZOFF = -0.5f;			// 射撃Z補正
	public float ATK2_POS_X2 = -2.0f;			// 射撃X終了
	public float ATK2_POS_Z2 = -3.0f;			// 射撃Z終了
	public float ATK2_SPEED_Z = 6.0f;			// 射撃Z駆動
	public float ATK2_MOVE_TIME = 1.0f;			// 射撃中に移動する時間
	public float ATK2_FIRE_INTERVAL = 2.2f;		// 射撃弾Z間隔
	public float ATK2_ACT_FIRE_TIME = 3.0f;		// 射撃座標発生開始時間
	private float ATK2_ACT_TIME;				// 射撃エフェクト発生開始時間
	public int ATK2_FIRE_NUM = 5;				// 射撃発射数
	/// <summary>
	/// CheckAtk2 overwrites this at run time, so an inspector value governs only the first trigger.
	/// </summary>
	public float ATK2_FIRE_SE_TIME = 4.5f;		// 射撃SE間隔
	public float ATK2_FIRE_POS_X = -0.11f;		// 射撃座標X
	public float ATK2_FIRE_POS_Y = 0.0f;		// 射撃座標Y
	public float ATK2_FIRE_POS_Z = 0.03f;		// 射撃座標Z
	public float ATK2_FIRE_TOP_Y = 8.0f;		// 射撃座標上昇Y
	public float ATK2_TARGET_POS_Y = -5.0f;		// 射撃座標下降Y REF3.0ｆ
	public float ATK2_TARGET_POS_Z = -5.0f;		// 射撃座標ターゲットZ
	public float ATK2_REFLECT_POS_Y = 3.0f;		// 射撃跳ね返りY
	public float ATK2_REFLECT_POS_Z = -2.5f;	// 射撃跳ね返りZ
	public float ATK2_THROWING_TIME1 = 4.0f;	// 射撃グレネード発射時間
	public float ATK2_THROWING_TIME2 = 4.5f;	// 射撃グレネード落下→爆発時間
	public bool ATK2_JUMP = false;				// ジャンプ攻撃
	public float ATK2_DECELERATION = 0.5f;		// ボス死亡時の減速加速度

	/// <summary>
	/// 攻撃3 薙ぎ払いジャンプ斬り設定
	/// </summary>
	/// <remarks>
	/// スウィングジャンプ初手
	/// </remarks>
	public float ATK3_POS_Z1 = 0.0f;			// スウィングジャンプ開始Z
	public float ATK3_POS_Z2 = -3.0f;			// スウィングジャンプ終了Z
	public float ATK3_DECELERATION = 0.5f;		// ボス死亡時の減速加速度
	public float ATK3_MOVE_TIME1 = 0.5f;		// スウィングジャンプ斬り到着時間
	public float ATK3_ATTACK_TIME1 = 1.5f;		// スウィング発生開始 右から
	public float ATK3_ATTACK_TIME2 = 2.8f;		// スウィング発生開始 左へ
	public float ATK3_ATTACK_TIME3 = 4.0f;		// スウィング発生開始 右から再度
	public float ATK3_BACK_TIME = 5.5f;			// スウィングジャンプ戻り開始
	public float ATK3_DEAD_TIME = 5.0f;			// 死亡までの時間
	public float ATK3_TIME_SCALE = 2.0f;		// 死亡演出の時間に対するスクロール時間の割合
	public float ATK3_MOVE_TIME2 = 2.0f;		// スウィング時間
	public float ATK3_MOVE_SPEEDX = -4.0f;		// スウィング移動速度X
	public float ATK3_MOVE_ACCELX = 4.0f;		// スウィング移動加速度X
	public float ATK3_MOVE_SPEEDZ = -8.0f;		// スウィング移動速度Z
	public float ATK3_MOVE_ACCELZ = 8.0f;		// スウィング移動加速度Z
	public float ATK3_DISTANCE_MAX = 1.0f;		// ジャンプスウィング開始不良回避
	public float ATK3_ROT_SPEED = 1500.0f;		// フロックローテーション
	public float ATK3_TARGET_POS_Z1 = -4.4f;	// フロックターゲットZ1
	public float ATK3_TARGET_POS_Z2 = -2.8f;	// フロックターゲットZ2
	public float ATK3_TARGET_POS_Z3 = -1.6f;	// フロックターゲットZ3
	public float ATK3_TARGET_POS_ZC = -1.0f;	// フロックターゲットZ
	public int ATK3_FLOCK_ID = 1;				// フロック
	public float ATK3_FLOCK_SEPARATION = 1.0f;	// フロック分離
	public float ATK3_FLOCK_ALIGNMENT = 1.0f;	// フロック整列
	public float ATK3_FLOCK_COHESION = 0.0f;	// フロック結合

	/// <summary>
	/// 攻撃4 後退スウィングジャンプ設定
	/// </summary>
	public float ATK4_POS_Z1 = -3.0f;			// 後退スウィングジャンプZ1
	public float ATK4_POS_ZOFF = -0.5f;			// 後退スウィングジャンプZ補正
	public float ATK4_POS_Z2 = -5.0f;			// 後退スウィングジャンプZ2
	public float ATK4_POS_ZA = -2.5f;			// 薙ぎ払い時の後退補正Z
	public float ATK4_MOVE_SPEEDX = -4.0f;		// 後退スウィングジャンプ移動速度X
	public float ATK4_MOVE_ACCELX = 4.0f;		// 後退スウィングジャンプ移動加速度X
	public float ATK4_MOVE_SPEEDZ = -8.0f;		// 後退スウィングジャンプ移動速度Z
	public float ATK4_MOVE_ACCELZ = 8.0f;		// 後退スウィングジャンプ移動加速度Z
	public float ATK4_ROT_SPEED = 1500.0f;		// フロックローテーション
	public float ATK4_MOVE_TIME = 0.5f;			// 後退スウィングジャンプ斬り時間
	public float ATK4_BACK_TIME = 1.5f;			// Z後退開始
	public float ATK4_JUDGE_TIME = 3.5f;		// 薙ぎ払い発生開始
	public float ATK4_ATTACK_TIME = 4.5f;		// 薙ぎ払い発生終了
	public float ATK4_ACT_TIME = 4.5f;			// スウィングエフェクト発生開始時間
	public float ATK4_FIRE_EF_TIME = 4.8f;		// スウィングエフェクト発生間隔
	public float ATK4_FIRE_SE_TIME = 4.5f;		// スウィングSEの発生間隔
	public float ATK4_FIRE_POS_X = -0.05f;		// スウィングエフェクトX
	public float ATK4_FIRE_POS_Y = 0.0f;		// スウィングエフェクトY
	public float ATK4_FIRE_POS_Z = 0.0f;		// スウィングエフェクトZ
	public float ATK4_FIRE_TOP_Y = 2.5f;		// スウィングエフェクト出現ターゲットY高
	public float ATK4_TARGET_POS_Y = -2.5f;		// スウィングエフェクト出現ターゲットY低
	public float ATK4_TARGET_POS_Z = -2.5f;		// スウィングエフェクト出現ターゲットZ
	public float ATK4_THROWING_TIME = 8.0f;		// 薙ぎ払い終了時間
	public int ATK4_FLOCK_ID = 1;				// フロック
	public float ATK4_FLOCK_SEPARATION = 1.0f;	// フロック分離
	public float ATK4_FLOCK_ALIGNMENT = 1.0f;	// フロックアラインメント
	public float ATK4_FLOCK_COHESION = 0.0f;	// フロック結合

	/// <summary>
	/// 攻撃5 射撃直接アタック設定
	/// </summary>
	public float ATK5_MOVE_SPEED1 = 500.0f;		// 突撃前移動時間
	public float ATK5_MOVE_SPEED_X = 4.0f;		// 突撃前移動速度
	public float ATK5_MOVE_SPEED_Z = 4.0f;		// 突撃前移動速度
	public float ATK5_FIRE_TIME = 0.5f;			// 突撃射撃時間
	public float ATK5_FIRE_DISTANCE = 0.1f;		// 突撃射撃到着距離
	public float ATK5_FIRE_ANGLE = 10.0f;		// 突撃射撃到着角度
	public float ATK5_AIM_TIME = 0.8f;			// ターゲット（プレイヤー）の位置を確認する時間
	public float ATK5_ONE_TIME = 1.2f;			// 突撃開始時間
	public float ATK5_ONE_TIME2 = 1.65f;		// 銃を持ち替え始めるタイミングの時間
	public float ATK5_MOVE_SPEED2 = 8.0f;		// 突撃戻り速度
	public float ATK5_POS_Z2 = -2.5f;			// 突撃Z終了
	public float ATK5_DECELERATION = 0.5f;		// ボス死亡時の減速加速度

	/// <summary>
	/// These also feed the effects: m_Y is passed as the Y scale, and m_Z offsets the effect
	/// rotation from 180 degrees.
	/// </summary>
	public float m_X = 0.0f;
	public float m_Y = 0.0f;
	public float m_Z = 0.0f;

	private static bool m_Loaded = false;

	// オブジェクト参照
	static GameObject m_LaserDrum_00Org = null;
	static GameObject m_Eff_Aria_Demo_00Org = null;
	static GameObject m_Jump_out_00Org = null;
	static GameObject m_AttackRange_00Org = null;
	static GameObject m_MuzzleFlare_L_00Org = null;
	static GameObject m_MuzzleFlare_R_00Org = null;
	static GameObject m_Bomb_Org = null;
	static GameObject m_SeObjOrg = null;

	public cMakeMap m_MakeMap = null;

	public GameObject m_BikeObject;
	public GameObject m_HumanObject;
	private mbChaseFlock m_Flock = null; // 旋回フロック

	private float m_ScaleX = 1.0f;
	private float m_ScaleZ = 1.0f;

	public cChaseEnemy024 m_Enemy = null;

	public Animator[] m_Anims = null;
	private GameObject m_SeBody = null;
	// ロックオンフラグ
	public bool m_Lockon = false;

	private AudioSource m_BikeAS;

	/// <summary>
	/// Flock directions are stored as floats and compared against the enum cast to float.
	/// </summary>
	private float m_direction = (float)mbChaseFlock.Direction.REVERSE;
	private float m_target = (float)mbChaseFlock.Direction.NONE;
	private float m_RelPlayerX = 0.0f;
	private float m_RangeZ = 3.5f;

	private void ResetCollision2D()
	{

	}

	public void SetAnimTrigger(string name)
	{
		// Sends the same parameter to every animator so they stay in step. m_Anims must be
		// assigned and hold no null entries, or this throws.
		for (int i=0; i<m_Anims.Length; i++) {
			m_Anims[i].SetTrigger(name);
		}
	}

	public void SetAnimBool(string name, bool val)
	{
		for (int i=0; i<m_Anims.Length; i++) {
			m_Anims[i].SetBool(name, val);
		}
	}

	public void SetAnimFloat(string name, float val)
	{
		for (int i=0; i<m_Anims.Length; i++) {
			m_Anims[i].SetFloat(name, val);
		}
	}

	/// <summary>
	/// ロックオン更新
	/// </summary>
	private void UpdateLockOn()
	{
	}

	//******************************************************************************
	// ATK2 射撃攻撃
	//******************************************************************************
	/// <summary>
	/// 攻撃2　射撃攻撃をチェック
	/// </summary>
	private void CheckAtk2(ref int fireCount, ref float curTime, float deltaTime)
	{
		// A non-negative fireCount means a shooting run is active. -1 means it is waiting for
		// ATK2_THROWING_TIME1 to pass before a new run starts at 0.
		if (fireCount >= 0) {
			if (fireCount > 0 && curTime >= ATK2_ACT_FIRE_TIME) {
				StartCoroutine(SetEffect(m_AttackRange_00Org,
				                         gameObject,
										 STATE_ATTACK02,
				                         transform.position.x,
				                         transform.position.y,
				                         transform.position.z+ATK2_POS_ZOFF,
				                         90.0f,
	                                     180.0f+m_Z,
                                         m_ScaleX, m_Y, m_ScaleZ,
				                         true,false));
				ATK2_ACT_TIME += ATK2_FIRE_INTERVAL;
			} else if (curTime < ATK2_ACT_FIRE_TIME) {
				// With the increment below, this leaves fireCount at 0. So a count of 0, or a time
				// before ATK2_ACT_FIRE_TIME, spawns nothing.
				fireCount = -1;	//一発目は何もしない
			}
			fireCount++;
			// Ends the run after ATK2_FIRE_NUM shots, or once fewer than 2 seconds remain before
			// ATK2_THROWING_TIME1. With the default of 4.0, the cutoff is curTime 2.0.
			if (fireCount > ATK2_FIRE_NUM || curTime + 2.0f >= ATK2_THROWING_TIME1) { // 射撃回数を超えか、射撃残り時間2秒
				fireCount = -1;
			}
		} else {
			// This tests the previous frame's time, so the restart happens only once a whole frame
			// has passed ATK2_THROWING_TIME1 (4.0 by default).
			if (curTime - deltaTime >= ATK2_THROWING_TIME1){
				fireCount = 0;
				PlayAudio(SE_LASER_LOOP);
			}
		}
		// 射撃SE制御
		if (fireCount <= ATK2_FIRE_NUM && curTime >= ATK2_FIRE_SE_TIME) {
			// This is also true while fireCount is -1, so the laser sound depends only on the time
			// check.
			PlayAudio(SE_LASER_LOOP);
			// Writing 999 into the tuning field makes this sound play once per instance. The field
			// keeps that value until something sets it again.
			ATK2_FIRE_SE_TIME = 999.0f;
		}
	}

	//******************************************************************************
	// ATK3 後退スウィング攻撃
	//******************************************************************************
	/// <summary>
	/// 攻撃2　後退スウィング攻撃
	/// </summary>
	private void MoveFlock(
		ref float direction, 
		ref float target,
		Vector2 speed, 
		Vector2 accel, 
		float targetZ, 
		float rot)
	{
		// The flock gets the Z distance to the target, not the target itself: targetZ -4.4 from z
		// -2.0 gives -2.4.
		m_Flock.SetForce(speed.x, accel.x, speed.y, accel.y, targetZ - gameObject.transform.position.z, rot);

		// Any target other than LEFT or RIGHT gives direction 0, which turns the object back to 0
		// degrees.
		if (target == (float)mbChaseFlock.Direction.LEFT) {
			direction = -1.0f;
		}
		else if (target == (float)mbChaseFlock.Direction.RIGHT) {
			direction = 1.0f;
		}
		else {
			direction = 0.0f;
		}

		// direction is only -1, 0 or 1, so the angle is -80, 0 or 80 and the clamp never changes
		// it.
		float angle = Mathf.Clamp(80.0f * direction, -180.0f, 180.0f);
		Quaternion q = Quaternion.AngleAxis(angle, new Vector3(0,1,0));

		// Sets an absolute rotation, replacing any turn applied earlier.
		gameObject.transform.rotation = q;

		// Clearing target means a turn must be requested again before each call, or the next call
		// faces forward.
		target = (float)mbChaseFlock.Direction.NONE;
	}
	/// <summary>
	/// 攻撃3-2　射撃攻撃をチェック
	/// </summary>
	private void CheckAtk4(ref float curTime, float deltaTime)
	{
		// Fires on the single frame where the time crosses ATK4_ACT_TIME. With 4.5, curTime 4.51
		// and deltaTime 0.02 give 4.49 < 4.5 and spawn; the next frame does not.
		if (curTime - deltaTime < ATK4_ACT_TIME
		 && curTime >= ATK4_ACT_TIME) {
			StartCoroutine(SetEffect(m_MuzzleFlare_L_00Org,
			                         gameObject,
							 		 STATE_ATTACK04,
			                         transform.position.x,
			                         transform.position.y,
			                         transform.position.z+ATK4_POS_ZOFF,
			                         90.0f,
			                         180.0f+m_Z,
			                         m_ScaleX, m_Y, m_ScaleZ,
			                         true));
		}
	}

	//******************************************************************************
	// プリロード→アンロード
	//******************************************************************************
	public static void preload()
	{
		// m_Loaded is static, so one load serves every instance. A second preload does nothing
		// until unload runs.
		if (m_Loaded == true) {
			return;
		}

		cResourceChase.LoadEnemyEtc("NormalEnemyBalkan", (obj)=>{
			m_Eff_Aria_Demo_00Org = (GameObject) obj;
		});
		cResourceChase.LoadEnemyEtc2("bomb_lunch_01", (obj)=>{
			m_Jump_out_00Org = (GameObject) obj;
		});
		cResourceChase.LoadEAttack("NormalEnemyBalkan", (obj)=>{
			m_AttackRange_00Org = (GameObject) obj;
		});
		cResourceChase.LoadEAttack("NormalEnemyBalkan3", (obj)=>{
			m_LaserDrum_00Org = (GameObject) obj;
		});
		cResourceChase.LoadEnemyEtc("MuzzleFlare", (obj)=>{
			m_MuzzleFlare_L_00Org = (GameObject) obj;
		});
		cResourceChase.LoadCommonEtc(0x16, (obj)=>{
			m_Bomb_Org = (GameObject) obj;
		});
		cResourceChase.LoadEnemyEtc2("swing_00", (obj)=>{
			m_SeObjOrg = (GameObject) obj;
		});
		// Copies L at the moment of the request. It holds the loaded object only if the callback
		// above has already run; otherwise it is null.
		m_MuzzleFlare_R_00Org = m_MuzzleFlare_L_00Org;	// 左右だから実質１つ

		// Set as soon as the requests are issued, not when their callbacks complete.
		m_Loaded = true;
	}

	public static void unload()
	{
		// An unload from any instance releases the shared objects for all instances.
		if (m_Loaded == false) {
			return;
		}

		m_Eff_Aria_Demo_00Org = null;
		m_Jump_out_00Org = null;
		m_AttackRange_00Org = null;
		m_LaserDrum_00Org = null;
		m_MuzzleFlare_L_00Org = null;
		m_MuzzleFlare_R_00Org = null;
		m_Bomb_Org = null;
		m_SeObjOrg = null;

		// Each key must match the one passed to its load call in preload.
		cResourceChase.UnloadEnemyEtc("NormalEnemyBalkan");
		cResourceChase.UnloadEnemyEtc2("bomb_lunch_01");
		cResourceChase.UnloadEAttack("NormalEnemyBalkan");
		cResourceChase.UnloadEAttack("NormalEnemyBalkan3");
		cResourceChase.UnloadEnemyEtc("MuzzleFlare");
		cResourceChase.UnloadCommonEtc(0x16);
		cResourceChase.UnloadEnemyEtc2("swing_00");

		m_Loaded = false;
	}


	//******************************************************************************
	// 基本関数
	//******************************************************************************
	private void Start()
	{
		if (m_Flock == null) {
			// GameObject.Find returns null when no object named "Info" exists, and this line then
			// throws. MoveFlock uses m_Flock, which is assigned only here.
			m_Flock = GameObject.Find ("Info").GetComponent<mbChaseFlock>();
		}
	}

	private void Update()
	{
	}

	private void OnDestroy()
	{
	}

	public void PlayAudio(string str, GameObject targetObj = null)
	{
		// The sound position comes from m_X, m_Y and m_Z, not from transform.position, so the
		// sound follows those fields rather than the object.
		Rect rect = new Rect(RSE.SOURCE, m_X, m_Y, m_Z, 300, targetObj);
		// SE_NAME is null, and concatenating null in C# adds nothing, so the clip name is str as
		// passed.
		RSE.playOneShotSE(str+SE_NAME, rect);
	}
}
