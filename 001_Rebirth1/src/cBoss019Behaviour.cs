using UnityEngine;

public partial class cBoss019Behaviour : cBossBehaviour
{

	public enum eACID
	{
		BOSS_MAGIC_CAST = 0,
		MAGIC_ICE_BULLET = 1,
		MAGIC_LIGHTNING_LOOP = 2,
		ENEMY_BIKE_RUN = 3,
		SWORD_HIT = 4,
	}

	public AudioClip[] m_AudioClip;

	// state
	public string STATE_ATTACK01	= "Attack001";	// ブーメラン攻撃のモーション再生データ名
	public string STATE_DAMAGE_L	= "DamageL";	// 左方向の被弾モーション再生データ名
	public string STATE_DAMAGE_R	= "DamageR";	// 右方向の被弾モーション再生データ名
	public string STATE_DEATH_L		= "DeathL";		// 左方向の死亡モーション再生データ名
	public string STATE_DEATH_R		= "DeathR";		// 右方向の死亡モーション再生データ名

	// SE
	public string FRONT_TIRE		= "frontTire";	// 前輪再生ボーン名
	public string REAR_TIRE			= "rearTire";	// 後輪再生ボーン名
	public string BIKE_BODY_NAME	= "BikeBody";

	// その他
	public float WALL_ATTACK_RADIUS = 30.0f;			// 体当たり攻撃の攻撃開始距離
	public float WALL_ATTACK_LIMIT = 120.0f;			// 体当たり攻撃の終了位置

	// 攻撃Aの定数
	public float ATK_A_POS_Z = 0.0f;					// 攻撃Aの回転開始位置

	// 攻撃Bの定数
	public float ATK_B_POS_Z = 0.0f;					// 攻撃Bの回転開始位置

	private GameObject m_ControlObject = null;
	private float m_LastZ = 0.0f;

	private Animator m_BikeAnim = null;


	void SetAnimTrigger( string name )
	{
		// Calls made before m_BikeAnim is assigned are dropped without error.
		if (m_BikeAnim != null) {
			m_BikeAnim.SetTrigger( name );
		}
	}

	void SetAnimBool( string name, bool val )
	{
		if (m_BikeAnim != null) {
			m_BikeAnim.SetBool( name, val );
		}
	}

	void SetAnimFloat( string name, float val )
	{
		if (m_BikeAnim != null) {
			m_BikeAnim.SetFloat( name, val );
		}
	}


	// エフェクトのロードパス
	static GameObject m_Eff_Aria_Demo_00Org = null;

	// ダメージ処理(相手との距離が近い場合のダメージ追加)
	public override void ExecDamage( long damageValue )
	{
		// The gap is positive when the boss is ahead of m_ControlObject on z. Any gap under 5,
		// negative ones included, adds 25%. m_ControlObject must be assigned before damage
		// arrives, or this dereference throws.
		float dist = m_cTransform.position.z - m_ControlObject.transform.position.z;
		if (dist < 5.0f) {
			// The cast truncates toward zero: 100 becomes 125, but 3 gives 3.75 and stays 3.
			damageValue = (long)(damageValue * 1.25f);
		}

		base.ExecDamage( damageValue );
	}


	// プレロード
	public override void preload()
	{
		// The load runs as a coroutine, so it finishes over later frames, not before this returns.
		StartCoroutine( LoadObject() );
	}	


	// 保持中のオブジェクトを解放する
	public static void unload()
	{
	}


	// ロード済みかのフラグ
	static bool m_Loaded = false;


	// 開始処理
	public override void Start()
	{
		base.Start();
	}


}
