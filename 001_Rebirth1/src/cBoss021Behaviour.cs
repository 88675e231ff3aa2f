using UnityEngine;

public partial class cBoss021Behaviour : cBossBehaviour {
	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss010_Type001/";

	// ボーン名
	public string FRONT_TIRE		= "frontTire";	// 前輪再生ボーン名
	public string REAR_TIRE			= "rearTire";	// 後輪再生ボーン名
	public string BIKE_BODY_NAME	= "BikeBody";

	// state
	public string STATE_ATTACK01	= "Attack001";	// ミサイル攻撃のモーション再生データ名
	public string STATE_DAMAGE_L	= "DamageL";	// 左方向の被弾モーション再生データ名
	public string STATE_DAMAGE_R	= "DamageR";	// 右方向の被弾モーション再生データ名
	public string STATE_DEATH		= "Death";		// 死亡モーション再生データ名
	public string STATE_WILLY		= "Willy";		// 教習復帰モーション再生データ名
	public string STATE_ATTACK02	= "Attack002";	// フロントガンアタックのモーション再生データ名
	public string STATE_ATTACK03	= "Attack003";	// ハイウエイアタックのモーション再生データ名
	public string STATE_ATTACK04	= "Attack004";	// ビームアタックのモーション再生データ名
	public string STATE_ATTACK05	= "Attack005";	// バルカンアタックのモーション再生データ名
	public string STATE_ATTACK08L	= "Attack008L";	// 突進攻撃のモーション再生データ名(左)
	public string STATE_ATTACK08R	= "Attack008R";	// 突進攻撃のモーション再生データ名(右)
	public string STATE_ATTACK_HIT	= "Attack007";	// 全攻撃のヒットモーション再生データ名
	public string STATE_LOOP_OFF	= "LoopOff";	// ループ終了モーション名

	// SE
	public string SE_ENGINE_LOOP		= "SE_EngineLoop";
	public string SE_MAGIC_CAST			= "FenrirBossNewMagicCast";
	public string SE_MAGIC_CIRCLE		= "FenrirBossNewMagicCircle";
	public string SE_HELI_LOOP			= "SE_HELI_ROTOR_LOOP";
	public string SE_HELI_ROCKET_SHOT	= "SE_HELI_ROCKET_SHOT";
	public string SE_HELI_ROCKET_EXPLOSION = "SE_HELI_ROCKET_EXPLOSION";
	public string SE_LASER_LOOP			= "SE_HELI_LASER_LOOP";
	public string SE_LASER_SHOT			= "SE_HELI_LASER_SHOT";
	public string SE_EXPLOSION_P_GRENADE = "SE_EXPLOSION_P_GRENADE";
	public string SE_HELI_RUSH			= "SE_HELI_RUSH";
	public string SE_HELI_GUN_LOOP		= "SE_HELI_GUN_LOOP";
	public string SE_SWORD_HIT = "SE_SWORD_HIT";

	// 攻撃Aの定数(ミサイル)
	public float ATK_A_POS_Z		= 0.0f;						// 攻撃Aの回転開始位置
	/// <summary>
	/// Public fields are serialized by Unity, so a value saved on a scene or prefab instance
	/// overrides the initializer here.
	/// </summary>
	public float ATK_A_WAITH1		= 0.35f;					// 攻撃Aの開始時ウエイト(ロケット射出待ち時間1)
	public float ATK_A_WAITH2		= 0.50f;					// 攻撃Aの開始時ウエイト(ロケット射出待ち時間2)
	public float ATK_A_WAITH3		= 1.00f;					// 攻撃Aの開始時ウエイト(ロケット射出待ち時間3)
	public float ATK_A_WAITH4		= 1.75f;					// 攻撃Aの開始時ウエイト(ロケット射出待ち時間4)
	public float ATK_A_WAITHINT		= 0.25f;					// 攻撃Aの開始時ウエイト(ロケット射出待ち時間:インターバル)
	public float ATK_A_WAIT1		= 4.00f;					// 攻撃Aの開始時ウエイト1
	public float ATK_A_WAIT2		= 3.00f;					// 攻撃Aの終了時ウエイト(次の攻撃Bまでのウエイト)
	public float ATK_A_BULLET_Z1	= 5.00f;					// 攻撃A弾頭のZの最大値
	public int ATK_A_BULLET_NUM		= 10;						// 攻撃A弾頭の個数("ATK_A_INTERVAL"(定数)にある値の個数を超えて作らない!)
	public float ATK_A_BULLET_TOP_Y	= 25.0f;					// 攻撃Aの最高到着地
	public float ATK_A_BULLET_LIFE1	= 6.0f;						// 攻撃Aのどの段階で以下の行動を実行するか
	public float ATK_A_BULLET_LIFE2	= 6.5f;						// 攻撃AのTOPに行くまでどの段階でPhaseAへ行くか
	public float ATK_A_BOMB_SPEED	= 140.0f;					// 上方向の到達速度
	public float ATK_A_TUTORIAL		= 3.0f;						// チュートリアルの攻撃A専用ポイントラグ

	// 攻撃Bの定数(フロントガンアタック)
	public float ATK_B_POS_Z		= 0.0f;						// 攻撃Bの回転開始位置
	public float ATK_B_WAIT1		= 3.3333f;					// リロードまでの残り時間===((1.0f/10.0f)*40.0f(回))
	public float ATK_B_WAIT2		= 2.0f;						// 終了
	public float ATK_B_TUTORIAL		= 2.0f;						// チュートリアルの攻撃B専用ポイントラグ
	public float ATK_B_OFFSET_Z1	= 0.0f;						// 攻撃Bの前照灯の高さ(センサーなため、見れない)

	// 攻撃NAの定数(ハイウエイアタック)
	public float ATK_NA_POS_Z0		= 0.0f;						// 攻撃Aの回転開始位置(回避のない攻撃)
	public float ATK_NA_POS_Z		= 40.0f;					// 攻撃Aの回転開始位置(回避のある攻撃)
	public float ATK_NA_POS_ZT1		= 66.0f;					// 攻撃Aの回転開始位置(回避のある攻撃)
	public float ATK_NA_POS_ZT2		= 22.0f;					// 攻撃Aの回転開始位置(回避のある攻撃)+タッチ時の時間差分
	public float ATK_NA_WAIT1		= 3.75f;					// 開始前遅延
	public float ATK_NA_WAIT2		= 4.0f;						// 終了処理までの遅延間隔 
	public float ATK_NA_WAIT3		= 3.0f;						// 終了
	/// <summary>
	/// 0.083333 s is about one twelfth of a second.
	/// </summary>
	public float ATK_NA_INTERVAL	= 0.083333f;				// 生成開始からデータを流す時間
	public float ATK_NA_BULLET_Y1	= 1.5f;						// 玉の高さ
	public float ATK_NA_BULLET_TOP_Y= 25.0f;					// 攻撃Aの最高到着地
	public float ATK_NA_BULLET_LIFE1= 6.0f;						// 攻撃Aのどの段階で以下の行動を実行するか
	public float ATK_NA_BULLET_LIFE2= 6.5f;						// 攻撃AのTOPに行くまでどの段階でPhaseAへ行くか
	public float ATK_NA_BOMB_SPEED	= 140.0f;					// 上方向の到達速度
	public float ATK_NA_TUTORIAL	= 6.0f;						// チュートリアルの攻撃NA専用ポイントラグ

	// 攻撃NBの定数(レーザーアタック)
	public float ATK_NB_WAITH1		= 0.25f;					// ヘリの待ち時間1 
	public float ATK_NB_WAITH2		= 0.45f;					// ヘリの待ち時間2 
	public float ATK_NB_WAITH3		= 0.70f;					// ヘリの待ち時間3 
	public float ATK_NB_WAITH4		= 1.0f;						// ヘリの待ち時間4 
	public float ATK_NB_POS_Z1		= 0.0f;						// 攻撃Bの壁の位置
	public float ATK_NB_WAIT1		= 2.0f;						// 繰り返し終了
	public float ATK_NB_WAIT2		= 0.5f;						// モーション待ち
	public float ATK_NB_TUTORIAL	= 1.0f;						// チュートリアルの攻撃NB専用ポイントラグ

	// 攻撃NCの定数(プラズマグレネードアタック)
	public float ATK_NC_WAITH1		= 0.35f;					// ヘリの待ち時間1 
	public float ATK_NC_WAITH2		= 0.65f;					// ヘリの待ち時間2 
	public float ATK_NC_WAITH3		= 1.25f;					// ヘリの待ち時間3
	public float ATK_NC_WAITH4		= 1.75f;					// ヘリの待ち時間4 
	public float ATK_NC_WAITH5		= 2.25f;					// ヘリの待ち時間5（旋回時）
	public float ATK_NC_WAITH5INT	= 0.1f;						// ヘリの待ち時間5インターバル 
	public int ATK_NC_MARK_NUM		= 16;						// 攻撃NCの弾頭数
	public float ATK_NC_MARK_X		= 3.0f;						// 弾頭のX幅
	public float ATK_NC_MARK_Z0		= 90.0f;					// 弾頭の固定高さZ
	/// <summary>
	/// With 16 marks 6 apart, the row spans 6 × (16 − 1) = 90, equal to ATK_NC_MARK_Z0.
	/// </summary>
	public float ATK_NC_MARK_INTZ	= 6.0f;						// 弾頭の間隔Z(スケール最大の時点で弾頭が消える*弾頭の数-1)
	public float ATK_NC_POS_Z1		= 30.0f;					// 予告用のサークル(予告線の半径)
	public float ATK_NC_POS_Z2		= 55.0f;					// 予告用のショット(プラズマグレネード用)
	public float ATK_NC_WAIT1		= 1.75f;					// 待ち時間1(ここで、前輪が停止するのが非常に望ましい時間)
	public float ATK_NC_WAIT2		= 1.75f;					// 待ち時間2(着弾時間) 
	public float ATK_NC_TUTORIAL	= 6.5f;						// チュートリアルの攻撃NC専用ポイントラグ

	// その他
	public float WALL_ATTACK_RADIUS = 30.0f;			// 体当たり攻撃の攻撃開始距離
	public float WALL_ATTACK_LIMIT = 120.0f;			// 体当たり攻撃の終了位置

	// ロード済みかのフラグ
	static bool m_Loaded = false;

	private GameObject m_ControlObject = null;
	private float m_LastZ = 0.0f;

	// エフェクトのロードパス
	static GameObject m_SeObjOrg = null;
	private Animator m_BikeAnim = null;
	/// <summary>
	/// Static originals are shared by all instances, so one load serves every boss of this class.
	/// </summary>
	static GameObject m_Aria_Demo_00Org = null;
	static GameObject m_Charge_00Org = null;
	static GameObject m_SpinAttack_00Org = null;
	static GameObject m_MuzzleSmoke_00Org = null;
	static GameObject m_NearRushAttack_00Org = null;
	static GameObject m_DangerMarker_00Org = null;
	static GameObject m_MachineGun_MuzzleFlash_00Org = null;

	/// <summary>
	/// This is static, so a name set by one instance is seen by every instance of this class.
	/// </summary>
	static string SE_NAME = null;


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


	// ダメージ処理(相手との距離が近い場合のダメージ追加)
	public override void ExecDamage( long damageValue )
	{
		// The gap is positive when the boss is ahead of m_ControlObject on z. Any gap under 5,
		// negative ones included, raises damage by 25%. m_ControlObject must be assigned before
		// damage arrives, or this dereference throws.
		float dist = m_cTransform.position.z - m_ControlObject.transform.position.z;
		if (dist < 5.0f) {
			// The cast truncates toward zero: 100 becomes 125, while 7 gives 8.75 and becomes 8.
			damageValue = (long)(damageValue * 1.25f);
		}

		base.ExecDamage( damageValue );
	}


	// プレロード
	public override void preload()
	{
		// The load runs as a coroutine and finishes over later frames, not before this returns.
		StartCoroutine( LoadObject() );
	}	


	// 保持中のオブジェクトを解放する
	public static void unload()
	{
	}


	// 開始処理
	public override void Start()
	{
		base.Start();
	}


	// 攻撃Aを行うタイミングかのチェック
	void CheckAtkA( ref float curTime, float deltaTime )
	{
		// 開始時に一度だけ呼ばれる処理
		if( curTime == 0.0f )
		{
			// The routine starts only on a call where curTime is exactly 0. The caller must reset
			// the timer to 0 for each attack, or it never starts. The same rule holds for the NA,
			// NB and NC checks below.
			StartCoroutine( CreateAtkAEffect() );
		}
	}
	
	// 攻撃Bを行うタイミングかのチェック
	void CheckAtkB( ref float curTime, float deltaTime )
	{
		// 必ず左右にいるプレイヤーをロックする
		if( m_LockA.changeEnableLeftRight() == false ) m_isHit = true;

		// 開始時に一度だけ呼ばれる処理
		if( curTime == 0.0f )
		{
			// The lock check above runs on every call, not only the first. Whenever
			// m_LockA.changeEnableLeftRight returns false, m_isHit is set, on later calls too.
			StartCoroutine( CreateAtkBEffect() );
		}
	}

	// 攻撃NAを行うタイミングかのチェック
	void CheckAtkNA( ref float curTime, float deltaTime )
	{
		// 開始時に一度だけ呼ばれる処理
		if( curTime == 0.0f )
		{
			StartCoroutine( CreateAtkNAEffect() );
		}
	}
	
	// 攻撃NBを行うタイミングかのチェック
	void CheckAtkNB( ref float curTime, float deltaTime )
	{
		// 開始時に一度だけ呼ばれる処理
		if( curTime == 0.0f )
		{
			StartCoroutine( CreateAtkNBEffect() );
		}
	}
	
	// 攻撃NCを行うタイミングかのチェック
	void CheckAtkNC( ref float curTime, float deltaTime )
	{
		// 開始時に一度だけ呼ばれる処理
		if( curTime == 0.0f )
		{
			StartCoroutine( CreateAtkNCEffect() );
		}
	}
}
