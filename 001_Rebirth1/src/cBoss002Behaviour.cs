/*
 * Schedules the second boss's attacks against run progress, like the first boss, but each CheckAtk
 * method only detects an attack's start. When aCnt is 0 and curTime has reached the attack's start
 * field, it sets aCnt to 1 and hands the rest to an ActAttack coroutine, passing the curTime of
 * that call. Because aCnt is assigned rather than incremented, each check fires once and fires
 * again only after aCnt returns to 0. Inspector fields hold the per-attack points and timings;
 * fixed constants and two static tables sit alongside them.
 */
using UnityEngine;
using Rebirth1.Chase;

public partial class cBoss002Behaviour : cBossBehaviour
{
	public const string	EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss001_Type002/";

	const float ANGLE_SCALE = 2.5f;
	const int BULLET_NUM = 7;

	const float THUNDER_WAIT1 = 0.2f;
	const float THUNDER_WAIT2 = 2.5f;
	const float THUNDER_OFFSET_Z1 = -3.0f;
	const float THUNDER_OFFSET_Z2 =  3.0f;

	public string	FRONT_TIRE;
	public string	REAR_TIRE;
	public string	BIKE_BODY_NAME;
	public string	SE_ENGINE_LOOP;
	public string	SE_EXPLOSION_P_GRENADE;
	public string	SE_MAGIC_CIRCLE;
	public string	SE_EXPLOSION_MINE;
	public string	SE_SWORD_HIT;
	public string	SE_LASER_LOOP;
	public string	SE_LASER_SHOT;

	public string	STATE_ATTACK01;
	public string	STATE_DAMAGE_L;
	public string	STATE_DAMAGE_R;
	public string	STATE_DEATH_L;
	public string	STATE_DEATH_R;
	public string	STATE_ATTACK03;
	public string	STATE_WILLY;
	public string	STATE_ATTACK06;

	public float	WALL_ATTACK_RADIUS;
	public float	WALL_ATTACK_LIMIT;

	public float	ATK_A_POS_Z;
	public float	ATK_A_POS_ZT;
	public float	ATK_A_WAIT1;
	public float	ATK_A_WAIT2;
	public float	ATK_A_WAIT3;
	public float	ATK_A_INTERVAL;
	public float	ATK_A_BULLET_Y1;
	public float	ATK_A_BULLET_TOP_Y;
	public float	ATK_A_BULLET_LIFE1;
	public float	ATK_A_BULLET_LIFE2;
	public float	ATK_A_BOMB_SPEED;
	public float	ATK_A_TUTORIAL;
	public float	ATK_B_POS_Z;
	public float	ATK_B_TUTORIAL;
	public float	ATK_NA_WAIT1;
	public float	ATK_NA_WAIT2;
	public float	ATK_NA_POS_Z;
	public float	ATK_NA_POS_ZT;
	public float	ATK_NA_BULLET_Y1;
	public float	ATK_NA_BULLET_TOP_Y;
	public float	ATK_NA_BULLET_LIFE1;
	public float	ATK_NA_BULLET_LIFE2;
	public float	ATK_NA_BOMB_SPEED;
	public float	ATK_NA_TUTORIAL;
	public float	ATK_NB_POS_Z;
	public float	ATK_NB_POS_Z2;
	public float	ATK_NB_WAIT1;
	public float	ATK_NB_WAIT2;
	public float	ATK_NB_TUTORIAL;
	public float	ATK_NC_POS_Z;
	public float	ATK_NC_WAIT1;
	public float	ATK_NC_INTERVAL;
	public float	ATK_NC_WAIT2;
	public float	ATK_NC_TUTORIAL;

	static private bool		m_Loaded = false;
	GameObject m_ControlObject = null;
	float		m_LastZ = 0.0f;

	/// <summary>
	/// Static, so every instance of this boss shares one value, which Start passes to RegistSE by
	/// reference.
	/// </summary>
	static string	SE_NAME = null;
	private UnityEngine.Animator m_BikeAnim;

	private void SetAnimTrigger( string name )
	{
		m_BikeAnim.SetTrigger( name );
	}
	private void SetAnimBool( string name, bool val )
	{
		m_BikeAnim.SetBool( name, val );
	}
	private void SetAnimFloat( string name, float val )
	{
		m_BikeAnim.SetFloat( name, val );
	}

	/// <summary>
	/// damageValue is ignored, and every hit sets the same right-side damage trigger on m_BikeAnim,
	/// which must be assigned first.
	/// </summary>
	override public void ExecDamage( long damageValue )
	{
		SetAnimTrigger( STATE_DAMAGE_R );
	}

	override public void preload()
	{
	}
	
	static public	void unload()
	{
	}

	override public void Start()
	{
		// 初回だけSE登録
		RegistSE( ref SE_NAME, SE_ENGINE_LOOP );
	}

	static GameObject m_Aria_Demo_00Org = null;
	static GameObject m_WheelieSmoke_00Org = null;
	static GameObject m_SeObjOrg = null;

	/// <summary>
	/// Eleven rows, each holding BULLET_NUM (7) entries.
	/// </summary>
	static int[][]	m_NBtable = {
		new int[]	{0, 1, 2, 3, 4, 5, 6},
		new int[]	{0, -1, 1, -2, 2, -3, 3},
		new int[]	{3, 0, -1, 1, -2, 2, 0},
		new int[]	{2, 0, -1, 1, -2, 0, 3},
		new int[]	{1, 0, -1, 1, 0, 2, 3},
		new int[]	{0, 0, -1, 0, 1, 2, 3},
		new int[]	{-1, 0, -2, -1, 0, 1, 2},
		new int[]	{-2, 0, -3, -2, 0, -1, 1},
		new int[]	{-3, 0, -3, -2, 0, -1, 0},
		new int[]	{-3, 0, -3, -2, 0, 0, -1},
		new int[]	{-3, 0, -3, -2, 0, 0, 0},
	};
	/// <summary>
	/// Four pairs; each pair's second entry is the next pair's first, wrapping from 3 back to 0.
	/// </summary>
	static int[][]	m_NCtable = {
		new int[]{ 0, 1 },//非表示
		new int[]{ 1, 2 },
		new int[]{ 2, 3 },
		new int[]{ 3, 0 },
	};

	/// <summary>
	/// Starts attack A once and passes along the curTime of the triggering call; the other four
	/// checks follow the same pattern with their own start fields.
	/// </summary>
	void CheckAtkA( ref float curTime, float deltaTime )
	{
		if( aCnt == 0 && curTime >= ATK_A_POS_Z )
		{
			aCnt = 1;
			StartCoroutine( ActAttackA( curTime ));
		}
	}
	void CheckAtkB( ref float curTime, float deltaTime )
	{
		if( aCnt == 0 && curTime >= ATK_B_POS_Z )
		{
			aCnt = 1;
			StartCoroutine( ActAttackB( curTime ));
		}
	}
	void CheckAtkNA( ref float curTime, float deltaTime )
	{
		if( aCnt == 0 && curTime >= ATK_NA_POS_Z )
		{
			aCnt = 1;
			StartCoroutine( ActAttackNA( curTime ));
		}
	}
	void CheckAtkNB( ref float curTime, float deltaTime )
	{
		if( aCnt == 0 && curTime >= ATK_NB_POS_Z )
		{
			aCnt = 1;
			StartCoroutine( ActAttackNB( curTime ));
		}
	}
	void CheckAtkNC( ref float curTime, float deltaTime )
	{
		if( aCnt == 0 && curTime >= ATK_NC_POS_Z )
		{
			aCnt = 1;
			StartCoroutine( ActAttackNC( curTime ));
		}
	}
}
