using UnityEngine;

public partial class cBoss020Behaviour : cBossBehaviour {
	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss005_Type004/";

	// state
	public string STATE_ATTACK001A			= "Attack001A";		// ボルト攻撃のモーション再生データ名
	public string STATE_ATTACK001B			= "Attack001B";		// サンダーサークル攻撃のモーション再生データ
	public string STATE_ATTACK001C			= "Attack001C";		// ボルト着弾処理
	public string STATE_ATTACK002			= "Attack002";		// ナパーム攻撃のモーション再生データ
	public string STATE_ATTACK005L			= "Attack005L";		// ファイヤーウォール攻撃(左)のモーション再生データ名
	public string STATE_ATTACK005R			= "Attack005R";		// ファイヤーウォール攻撃(右)のモーション再生データ名
	public string STATE_ATTACK006			= "Attack006";		// 体当たり攻撃のモーション再生データ名
	public string STATE_DAMAGE_L			= "DamageL";		// 左方向の被弾モーション再生データ名
	public string STATE_DAMAGE_R			= "DamageR";		// 右方向の被弾モーション再生データ名
	public string STATE_DEATH				= "Death";			// 死亡モーション再生データ名
	public string STATE_RESTART				= "Restart";		// 教習復帰モーション再生データ名

	// SE
	public string SE_MOVE_LOOP				= "SE_MOVE_LOOP";
	public string SE_THUNDER_CIRCLE_LOOP	= "SE_MAGINARY_RING_LOOP_LAND2";
	public string SE_NAPALM_HIT				= "SE_NAPALM_HIT";
	public string SE_FIREWALL_LOOP			= "SE_FIREWALL_LOOP_LAND2";
	public string SE_SWORD_HIT				= "SE_SWORD_HIT";

	// その他
	public float WALL_ATTACK_RADIUS = 30.0f;			// 体当たり攻撃の攻撃開始距離
	public float WALL_ATTACK_LIMIT = 120.0f;			// 体当たり攻撃の終了位置

	// 攻撃Aの定数
	public float ATK_A_WAIT1 = 3.0f;					// 攻撃Aの開始時ウエイト(実際はAnimatorにより、+0.5f秒)
	public float ATK_A_WAIT2 = 2.0f;					// 攻撃Aの終了時ウエイト(実際はAnimatorにより、0.5f秒)
	public float ATK_A_WAIT3 = 6.0f;					// 攻撃Aの開始時ウエイト
	public float ATK_A_WAIT4 = 2.0f;					// 攻撃Aの終了時ウエイト(次の攻撃までのウエイト)
	/// <summary>
	/// About 30 placements 0.035 s apart take roughly 30 × 0.035 = 1.05 s.
	/// </summary>
	public float ATK_A_INTERVAL = 0.035f;				// ボルト設置の間隔の時間(約30回)
	public float ATK_A_LANDING_X = 1.0f;				// ボルトの位置ブレのXの最大値
	public float ATK_A_LANDING_Z = 1.0f;				// ボルトの位置ブレのZの最大値
	public float ATK_A_LANDING_I = 0.15f;				// Z方向の間隔(0.5f/2.0fで個数を算出)
	public float ATK_A_XSCALE = 6.5f;					// 着弾位置Xスケール
	public float ATK_A_POS_Z = 4.0f;					// 攻撃Aの回転開始位置
	public float ATK_A_EF_SCALE = 2.0f;					// エフェクトの大きさ
	public float ATK_A_TUTORIAL = 16.0f;				// チュートリアルの攻撃A専用ポイントラグ

	// 攻撃Bの定数(サンダーサークル)
	public float ATK_B_WAIT1 = 1.0f;					// 攻撃Bの開始時ウエイト(Eff_21_Thunder_01_02のwaitに合わせる)
	public float ATK_B_WAIT2 = 1.25f;					// 攻撃Bの終了時ウエイト(次の攻撃までのウエイト)
	public float ATK_B_INTERVAL = 0.083f;				// ボルト設置の間隔の時間
	public float ATK_B_FIRE_Z = 2.0f;					// ボルト設置時のZ方向の間隔
	public float ATK_B_FIRE_RANGE = 3.0f;				// ボルトスピン時のボルト設置半径
	public float ATK_B_POS_Z = 30.0f;					// 攻撃Bの回転開始位置
	public float ATK_B_TUTORIAL = 14.5f;				// チュートリアルの攻撃B専用ポイントラグ

	// 攻撃NAの定数(ナパームアタック)
	public float ATK_NA_WAIT1 = 0.75f;					// ますShotから作る炎を出すまで
	/// <summary>
	/// 0.75 + 3.25 = 4.0, the same as ATK_NA_EF_END.
	/// </summary>
	public float ATK_NA_WAIT2 = 3.25f;					// 残り炎
	public float ATK_NA_EF_WAIT = 0.25f;				// 炎発生までの猶予
	public float ATK_NA_SE_WAIT = 2.0f;					// SE発生までの猶予
	public float ATK_NA_EF_END = 4.0f;					// 攻撃終了までの待ち時間
	public float ATK_NA_EF_SCALE = 3.0f;				
	public float ATK_NA_POS_Z = 60.0f;					// 攻撃NAの回転開始位置
	public float ATK_NA_TUTORIAL = 24.5f;				// チュートリアルの攻撃NA専用ポイントラグ

	// 攻撃Bの定数(ファイヤー・ウォール)
	public float ATK_NB_WAIT1 = 0.1f;					// 攻撃Bの開始時ウエイト
	public float ATK_NB_WAIT2 = 1.25f;					// 攻撃Bの次に進むウエイト
	public float ATK_NB_WAIT3 = 2.0f;					// 攻撃Bの終了時ウエイト(次の攻撃までのウエイト)
	public float ATK_NB_EF_WAIT = 0.35f;				// ますShotから作る炎を出すまで
	public float ATK_NB_SE_WAIT = 0.85f;				// 炎SEを出すまで
	public float ATK_NB_EF_INTERVAL = 0.20f;			// 炎発生間隔(出したくない場合は0以下)
	public float ATK_NB_EF_TOP = 3.5f;					// 炎の高さ
	public float ATK_NB_EF_TIME1 = 0.5f;				// 炎の最大消滅時間(0.5f~で考え,0で消滅,0.5fで炎出現,1.0fで非出現位置へ移動)
	public float ATK_NB_EF_TIME2 = 0.075f;				// ランダムに消滅させるための時間
	public float ATK_NB_EF_SCALE = 2.0f;				// エフェクトの大きさ
	public float ATK_NB_EF_END = 3.0f;					// 攻撃終了までの待ち時間
	public float ATK_NB_POS_Z = 100.0f;					// 攻撃Bの回転開始位置
	public float ATK_NB_TUTORIAL = 21.5f;				// チュートリアルの攻撃NB専用ポイントラグ
	private float m_Angle1				= 0.0f;
	private float m_Angle2				= 0.0f;

	private GameObject m_ControlObject = null;
	private float m_LastZ = 0.0f;

	private AudioSource m_LaserAS = null;
	private GameObject m_LaserGunObj = null;


	// エフェクトのロードパス
	static GameObject m_SeObjOrg = null;
	/// <summary>
	/// These originals are static, so one loaded copy is shared by every instance of this class.
	/// </summary>
	static GameObject m_LaserGun_98ROrg = null;
	static GameObject m_LaserGun_98LOrg = null;
	static GameObject m_MachineGun_MuzzleFlash_00Org = null;
	static GameObject m_MuzzleSmoke_00Org = null;
	

	// ダメージ処理(相手との距離が近い場合のダメージ追加)
	public override void ExecDamage( long damageValue )
	{
		// This stays 0 when no object named Player exists. 0 is under 5, so the bonus then always
		// applies.
		float dist = 0.0f;

		// GameObject.Find looks the name up on every hit and returns only active objects.
		GameObject playerParent = GameObject.Find( "Player" );
		if( playerParent != null )
		{			
			int count = playerParent.transform.childCount;
			for ( int ii=0; ii<count; ii++ ) // これ以外はふれない
			{
				GameObject obj = playerParent.transform.GetChild(ii).gameObject;
				if( obj != null )
				{
					if( obj.activeSelf == true )
					{
						// Inactive children add nothing to the sum.
						dist += ( m_cTransform.position.z - obj.transform.position.z );
					}
				}
			}
			// The summed z gaps of all active children are halved whatever their count. Children 3
			// and 5 behind give 4, one child 8 behind also gives 4, and both cases get the bonus.
			dist /= 2.0f;
		}

		if (dist < 5.0f) {
			// The cast truncates: 10 times 1.25 is 12.5, so 12 is passed on.
			damageValue = (long)(damageValue * 1.25f);
		}

		base.ExecDamage( damageValue );
	}


	// プレロード
	public override void preload()
	{
		// The load runs as a coroutine and finishes over later frames.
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
	

	void CheckAtkNA( ref float curTime, float deltaTime, bool sideR )
	{
		// 最初だけ発生
		if( curTime == 0.0f )
		{
			// The effect starts only on a call where curTime is exactly 0. The caller must reset
			// the timer to 0 for each attack, or the effect never starts. sideR is handed on to
			// the effect routine.
			StartCoroutine( CreateAtkNAEffect( sideR ) );
			// The laser source plays only if one has been assigned.
			if( m_LaserAS != null ) m_LaserAS.Play();
		}
	}
	

	void CheckAtkNB( ref float curTime, float deltaTime )
	{
		// 最初だけ発生
		if( curTime == 0.0f )
		{
			// This is the same once-only start as CheckAtkNA, without a side.
			StartCoroutine( CreateAtkNBEffect() );
			if( m_LaserAS != null ) m_LaserAS.Play();
		}
	}
}
