/*
 * Runs the first boss's scripted attacks against the run's progress. Each CheckAtk method takes
 * the current progress (curTime) and the step since the last call (deltaTime), and treats curTime
 * - deltaTime as the previous value. The counter aCnt records that an attack has begun. As a
 * result, the first call past an attack's start point spawns its warnings, voice, wall and sounds
 * once, and each later step fires on the single call whose step crosses its threshold. Every
 * bullet, bomb and sound runs as a coroutine on this component.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Rebirth1.Chase;

public partial class cBoss001Behaviour : cBossBehaviour
{
	public const string	EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss001_Type001/";

	/// <summary>
	/// Set per boss in the inspector. STATE_* strings go straight to Animator.SetTrigger or
	/// CrossFade, so they must match the controller's parameter or state names. SE_* strings name
	/// the sounds given to RegistSE and PlaySE.
	/// </summary>
	public string	FRONT_TIRE;
	public string	REAR_TIRE;
	public string	BIKE_BODY_NAME;
	public string	SE_ENGINE_LOOP;
	public string	SE_MAGIC_CAST;
	public string	SE_MAGIC_CIRCLE;
	public string	SE_THUNDERBALL;
	public string	SE_LASER_LOOP;
	public string	SE_LASER_SHOT;
	public string	SE_EXPLOSION_P_GRENADE;
	public string	SE_SHOCKWAVE;
	public string	SE_STUN_LOOP;
	public string	SE_SWORD_HIT;

	public string	STATE_ATTACK01;
	public string	STATE_DAMAGE_L;
	public string	STATE_DAMAGE_R;
	public string	STATE_DEATH_L;
	public string	STATE_DEATH_R;
	public string	STATE_WILLY;
	public string	STATE_ATTACK03;
	public string	STATE_ATTACK05;
	public string	STATE_ATTACK08L;
	public string	STATE_ATTACK08R;
	public string	STATE_ATTACK_HIT;
	public string	STATE_LOOP_OFF;

	/// <summary>
	/// The *_POS_Z* values are points on the curTime scale, and the WAIT and TUTORIAL values are
	/// offsets added to them or passed to the spawning coroutines. For example, attack A's wheelie
	/// fires where curTime crosses ATK_A_POS_Z + ATK_A_WAIT1 + ATK_A_WAIT2.
	/// </summary>
	public float	ATK_A_POS_Z;
	public float	ATK_A_WAIT1;
	public float	ATK_A_WAIT2;
	public float	ATK_A_WAIT3;
	public float	ATK_A_TUTORIAL;
	public float	ATK_B_POS_Z;
	public float	ATK_B_WAIT1;
	public float	ATK_B_WAIT2;
	public float	ATK_B_TUTORIAL;
	public float	ATK_B_OFFSET_Z;
	public float	ATK_NA_POS_Z0;
	public float	ATK_NA_POS_Z;
	public float	ATK_NA_POS_ZT;
	public float	ATK_NA_WAIT1;
	public float	ATK_NA_WAIT2;
	public float	ATK_NA_WAIT3;
	public float	ATK_NA_INTERVAL;
	public float	ATK_NA_BULLET_Y1;
	public float	ATK_NA_BULLET_TOP_Y;
	public float	ATK_NA_BULLET_LIFE1;
	public float	ATK_NA_BULLET_LIFE2;
	public float	ATK_NA_BOMB_SPEED;
	public float	ATK_NA_TUTORIAL;
	public float	ATK_NB_POS_Z1;
	public float	ATK_NB_POS_Z2;
	public float	ATK_NB_POS_ZT;
	public float	ATK_NB_BULLET_TOP_Y;
	public float	ATK_NB_BULLET_LAST_Y;
	public float	ATK_NB_BULLET_LIFE1;
	public float	ATK_NB_BULLET_LIFE2;
	public float	ATK_NB_BULLET_LIFE3;
	public float	ATK_NB_WAIT1;
	public float	ATK_NB_WAIT2;
	public float	ATK_NB_EF1_TIME;
	public float	ATK_NB_EF2_TIME;
	public float	ATK_NB_EF3_TIME;
	public float	ATK_NB_TUTORIAL;
	public float	ATK_NC_POS_Z1;
	public float	ATK_NC_POS_Z2;
	public float	ATK_NC_WAIT1;
	public float	ATK_NC_WAIT2;
	public float	ATK_NC_WAIT3;
	public float	ATK_NC_WAIT4;
	public float	ATK_NC_WAIT5;
	public float	ATK_NC_TUTORIAL;

	public float	WALL_ATTACK_RADIUS;
	public float	WALL_ATTACK_LIMIT;

	static private bool		m_Loaded = false;
	GameObject m_ControlObject = null;
	/// <summary>
	/// Static, so every instance of this boss shares one value, which Start passes to RegistSE by
	/// reference.
	/// </summary>
	static string	SE_NAME = null;

	float		m_LastZ = 0.0f;

	/// <summary>
	/// These wrappers forward to m_BikeAnim, so it must be assigned before they, ExecDamage or an
	/// attack step run.
	/// </summary>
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
	/// damageValue is ignored, and every hit sets the same right-side damage trigger.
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

	static GameObject m_SeObjOrg = null;
	UnityEngine.Animator m_BikeAnim;
	static GameObject m_Aria_Demo_00Org = null;
	static GameObject m_Charge_00Org = null;
	static GameObject m_MuzzleSmoke_00Org = null;
	static GameObject m_SpinAttack_00Org = null;
	static GameObject m_SpinAttack_01Org = null;
	static GameObject m_ConfuMark_00Org = null;

	void CheckAtkA( ref float curTime, float deltaTime )
	{
		// Start of attack A, taken once while aCnt is 0. The caution marker depends on how many
		// players are active, alive and not missed.
		if( aCnt == 0 && curTime >= ATK_A_POS_Z )
		{
			aCnt++;

			int cnt = 0;
			foreach (cPlayerBehaviour bev in cChaseManager.PlayerRefs())
			{
				if( !bev.IsActive() || bev.IsDead() || bev.IsMiss() )
					continue;

				cnt++;
			}

			IEnumerator	coroutine = null;
			// One eligible player picks the A marker; zero players, or two or more, fall to
			// default and get the B marker.
			switch( cnt )
			{
				case 1:
					coroutine = PrefbSpawn( cChaseColliderManager.Instance().Load( "Eff_Caution_00A" ), 0.5f );
					break;
				default:
					coroutine = PrefbSpawn( cChaseColliderManager.Instance().Load( "Eff_Caution_00B" ), 0.5f );
					break;
			}
			StartCoroutine( coroutine );
		}
		// Fires on one call only, because the threshold must lie in (curTime - deltaTime,
		// curTime]. Example: with a threshold of 108, a call with curTime 108.4 and deltaTime 0.6
		// fires, since 107.8 < 108. The next call at 109 has a previous value of 108.4 and skips.
		// This test comes before the aCnt check but requires aCnt above 0 itself.
		if( 0 < aCnt && curTime >= ATK_A_POS_Z+ATK_A_WAIT1+ATK_A_WAIT2 && curTime-deltaTime < ATK_A_POS_Z+ATK_A_WAIT1+ATK_A_WAIT2 )
		{
			m_BikeAnim.CrossFade( STATE_WILLY, 0.25f, 0, 0.0f );
			StartCoroutine( WillyExplosion( 0.0f, 10 ) );
		}
		if( aCnt == 0 )
			return;

		// aCnt grows by one on every call after the start, so it counts calls rather than staying
		// at 1; the start call itself leaves it at 2.
		aCnt++;

		// Uses the same one-call crossing test. The call that crosses ATK_A_POS_Z + ATK_A_WAIT1
		// starts one CircleBullet per eligible player, aimed at that player's position at that
		// moment, and sets flag 0.
		if( curTime >= ATK_A_POS_Z+ATK_A_WAIT1 && curTime-deltaTime < ATK_A_POS_Z+ATK_A_WAIT1 )
		{
			foreach (cPlayerBehaviour bev in cChaseManager.PlayerRefs())
			{
				if( !bev.IsActive() || bev.IsDead() || bev.IsMiss() )
					continue;

				Vector3	org = bev.transform.position;

				StartCoroutine( CircleBullet( transform.position, org, 150.0f, Vector3.zero, 10.0f, 100, 100.0f, ATK_A_WAIT2, 0.33f, SE_EXPLOSION_P_GRENADE, 0 ));
				SetFlag( 0, true );
			}
		}
	}
	void CheckAtkB( ref float curTime, float deltaTime )
	{
		if( aCnt == 0 && curTime >= ATK_B_POS_Z )
		{
			// The attack centre is the boss's current position shifted by ATK_B_OFFSET_Z along z.
			// Later steps recompute it, so it follows the boss instead of staying where the
			// warning appeared.
			Vector3	vec = transform.position + new Vector3( 0.0f, 0.0f, ATK_B_OFFSET_Z );

			aCnt++;
			// m_ControlObject must already exist at this point.
			m_ControlObject.transform.position = vec;

			IEnumerator	coroutine = PrefbSpawn( cChaseColliderManager.Instance().Load( "Caution_00_A1" ), vec+new Vector3( -30.0f, 0.1f, 0.0f ), Quaternion.identity, new Quaternion(0.2f,-0.7f,-0.6f,0.4f), 0.5f );
			StartCoroutine( coroutine );
			coroutine = PrefbSpawn( cChaseColliderManager.Instance().Load( "Caution_00_A1" ), vec+new Vector3( 30.0f, 0.1f, 0.0f ), Quaternion.identity, new Quaternion(0.2f,-0.7f,0.6f,-0.4f), 0.5f );
			StartCoroutine( coroutine );

			coroutine = PlaySE( SE_MAGIC_CIRCLE, vec, 100.0f, ATK_B_TUTORIAL, 0 );
			StartCoroutine( coroutine );
		}
		// Only the start block above sets aCnt to 1, so the timed steps below run only after it
		// and only while aCnt stays 1.
		if( aCnt != 1 )
			return;
		// Uses the same one-call crossing test as CheckAtkA; the charge effect is instantiated
		// directly and marked static.
		if( curTime >= ATK_B_POS_Z+ATK_B_WAIT1 && curTime-deltaTime < ATK_B_POS_Z+ATK_B_WAIT1 )
		{
			Vector3	vec = transform.position + new Vector3( 0.0f, 0.0f, ATK_B_OFFSET_Z );
			GameObject	obj = (GameObject)Instantiate( cChaseColliderManager.Instance().Load( "Eff_BossAtkBCharge_00" ));
			obj.isStatic = true;
			obj.transform.position = vec;
		}
		// Laser step: plays the hit animation, places the attack effect at the centre, and starts
		// a looping laser sound and LaserBullet 2.5 units above it.
		if( curTime >= ATK_B_POS_Z+ATK_B_WAIT1+ATK_B_WAIT2 && curTime-deltaTime < ATK_B_POS_Z+ATK_B_WAIT1+ATK_B_WAIT2 )
		{
			Vector3	vec = transform.position + new Vector3( 0.0f, 0.0f, ATK_B_OFFSET_Z );
			GameObject	obj = cChaseColliderManager.Instance().Load( "Aria_Attack_00" );

			m_BikeAnim.CrossFade( STATE_ATTACK_HIT, 0.25f, 0, 0.0f );
			SpawnRot( obj, vec );

			vec = transform.position + new Vector3( 0.0f, 2.5f, ATK_B_OFFSET_Z );
			IEnumerator	coroutine = PlaySE( SE_LASER_LOOP, vec, 100.0f, 0.5f, 0.0f, 0 );
			StartCoroutine( coroutine );
			StartCoroutine( LaserBullet( vec, 300.0f, 0.5f, 0 ));

			SetFlag( 0, true );
		}
		else
		if( curTime >= ATK_B_POS_Z+ATK_B_WAIT1+ATK_B_WAIT2+ATK_B_TUTORIAL && curTime-deltaTime < ATK_B_POS_Z+ATK_B_WAIT1+ATK_B_WAIT2+ATK_B_TUTORIAL )
		{
			// Reached only when the laser branch did not take the same call. If ATK_B_TUTORIAL is
			// 0, both thresholds coincide, the laser branch wins that call, and this shot sound
			// never plays.
			Vector3	vec = transform.position + new Vector3( 0.0f, 0.0f, ATK_B_OFFSET_Z );

			IEnumerator coroutine = PlaySE( SE_LASER_SHOT, vec, 100.0f, 0.5f, 0 );
			StartCoroutine( coroutine );
		}
	}
	void CheckAtkNA( ref float curTime, float deltaTime )
	{
		// Optional turn-around, skipped when ATK_NA_POS_Z0 is negative. While aCnt is -1, the boss
		// rotates 0 to 180 degrees about Y and slides its local position to x = 0, z = 0 with y
		// kept, both over 1. This block does not change aCnt.
		if( 0.0f <= ATK_NA_POS_Z0 &&
			aCnt == -1 && curTime >= ATK_NA_POS_Z0 )
		{
			Vector3 startPos = transform.localPosition;
			Vector3 endPos   = new Vector3( 0.0f, startPos.y, 0.0f );

			StartCoroutine( Map_Rot2( transform, new Vector3( 0.0f, 0.0f, 0.0f ), new Vector3( 0.0f, 180.0f, 0.0f ), 1.0f, LINER ));
			StartCoroutine( Map_Pos2( transform, startPos, endPos, 1.0f, LINER ));
		}
		// One-shot: runs on the first call with aCnt 0 at or past ATK_NA_POS_Z, then bumps aCnt so
		// it never repeats.
		if( aCnt != 0 || curTime < ATK_NA_POS_Z )
			return;

		aCnt++;
		IEnumerator coroutine = PlayVo( "Boss001_Type001_Ariwa_Voice_00", ATK_NA_TUTORIAL, 0 );
		StartCoroutine( coroutine );

		m_BikeAnim.CrossFade( STATE_ATTACK01, 0.25f, 0, 0.0f );

		StartCoroutine( CbConvertWall( WALL_ATTACK_RADIUS, WALL_ATTACK_LIMIT, ATK_NA_POS_ZT, -1.0f, 1.0f, 2 ));

		// とりあえず横に１列弾を出す
		Vector3	vec = new Vector3( -40.0f, ATK_NA_BULLET_Y1, ATK_NA_POS_Z );
		// There are two sources: vec, 40 units left at ATK_NA_BULLET_Y1 on the attack's z, and
		// top, at ATK_NA_BULLET_TOP_Y above the origin. Below, they are passed y components of
		// +0.1 and -0.1 respectively.
		Vector3	top = new Vector3( 0.0f, ATK_NA_BULLET_TOP_Y, 0.0f );

		StartCoroutine( PlaySE( SE_LASER_LOOP, vec, 100.0f, ATK_NA_TUTORIAL, 1, 0.25f ));
		StartCoroutine( PlaySE( SE_LASER_LOOP, top, 100.0f, ATK_NA_TUTORIAL, 1, 0.25f ));

		// Seven steps of ATK_NA_TUTORIAL / 7 each, and the fifth argument drops by one step per
		// index. Example: TUTORIAL 3.5 and WAIT1 1 give a step of 0.5, so i1 = 0 passes 4.5 and i1
		// = 6 passes 1.5. The second pair adds ATK_NA_WAIT2 to that value.
		for( int i1 = 0; i1 < 7; i1++ )
		{
			StartCoroutine( VertBullet( vec, new Vector3( 0.0f, 0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1-(ATK_NA_TUTORIAL/7.0f)*i1, ATK_NA_BULLET_LIFE1, ATK_NA_BULLET_LIFE1+ATK_NA_WAIT1, 3, 1 ));
			StartCoroutine( VertBullet( top, new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1-(ATK_NA_TUTORIAL/7.0f)*i1, ATK_NA_BULLET_LIFE1, ATK_NA_BULLET_LIFE1+ATK_NA_WAIT1, 3, 2 ));

			StartCoroutine( VertBullet( vec, new Vector3( 0.0f, 0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1+ATK_NA_WAIT2-(ATK_NA_TUTORIAL/7.0f)*i1, ATK_NA_BULLET_LIFE2, ATK_NA_BULLET_LIFE2+ATK_NA_WAIT3, 3, 3 ));
			StartCoroutine( VertBullet( top, new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1+ATK_NA_WAIT2-(ATK_NA_TUTORIAL/7.0f)*i1, ATK_NA_BULLET_LIFE2, ATK_NA_BULLET_LIFE2+ATK_NA_WAIT3, 3, 4 ));

			// BombNa gets i2 * 7, that is -14, -7, 7 and 14 here; the 0 case is added after this
			// loop, so it always starts last.
			for( int i2 = -2; i2 <= 2; i2++ )
			{
				if( i2 == 0 )
					continue;
				StartCoroutine( BombNa( vec, new Vector3( 0.0f, 0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1-(ATK_NA_TUTORIAL/7.0f)*i1, i2*7.0f, 1, i1, 0, ATK_NA_BOMB_SPEED ));
				StartCoroutine( BombNa( top, new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1-(ATK_NA_TUTORIAL/7.0f)*i1, i2*7.0f, 2, i1, 0, ATK_NA_BOMB_SPEED ));
			}

			StartCoroutine( BombNa( vec, new Vector3( 0.0f, 0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1-(ATK_NA_TUTORIAL/7.0f)*i1, 0.0f, 1, i1, 0, ATK_NA_BOMB_SPEED ));
			StartCoroutine( BombNa( top, new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NA_TUTORIAL/7.0f, ATK_NA_TUTORIAL+ATK_NA_WAIT1-(ATK_NA_TUTORIAL/7.0f)*i1, 0.0f, 2, i1, 0, ATK_NA_BOMB_SPEED ));
		}
	}
	void CheckAtkNB( ref float curTime, float deltaTime )
	{
		if( aCnt != 0 || curTime < ATK_NB_POS_Z1 )
			return;

		aCnt++;
		IEnumerator coroutine = PlayVo( "Boss001_Type001_Ariwa_Voice_01", ATK_NB_TUTORIAL, 0 );
		StartCoroutine( coroutine );

		coroutine = CbConvertWall( WALL_ATTACK_RADIUS, WALL_ATTACK_LIMIT, ATK_NB_POS_ZT, -1.0f, 1.0f, 2 );
		StartCoroutine( coroutine );

		// とりあえず横に１列弾を出す
		Vector3	vec = new Vector3( -40.0f, ATK_NB_BULLET_LAST_Y, ATK_NB_POS_Z1 );
		Vector3	lastPoint = new Vector3( -12.0f, ATK_NB_BULLET_LAST_Y, ATK_NB_POS_Z1 );
		// The first two BulletControlR volleys target the boss's position mirrored in z; the third
		// targets the origin.
		Vector3 ultimatePoint = transform.position;
		Transform	tr = transform;
		ultimatePoint.z = -ultimatePoint.z;
		for( int n = 0; n < 8; n++ )
		{
			// A temporary child of the boss converts the local slot x = -7 + 2n (-7 to 7) at
			// ATK_NB_BULLET_TOP_Y into world space. Its z is mirrored, and the child is destroyed
			// once its position, rotation and scale have been read.
			Transform	child = new GameObject( "cBoss001_ChdTr" ).transform;
			child.gameObject.isStatic = true;
			child.parent = tr;
			child.localPosition = new Vector3( -7 + n * 2, ATK_NB_BULLET_TOP_Y, 0 );
			BulletTransform tra = new BulletTransform();
			tra.pos = new Vector3( child.transform.position.x, child.transform.position.y, -child.transform.position.z );
			if (0 <= n && n <= 4)
				tra.rotate = new Quaternion(0, -child.transform.rotation.y, 0, child.transform.rotation.w);
			else
				tra.rotate = new Quaternion(0, 90, 0, 1);
			tra.scale = child.transform.localScale;
			UnityEngine.Object.Destroy(child.gameObject);
			// The ids 10n + 41 to 10n + 46 give each bullet its own number, running from 41-46 for
			// n = 0 to 111-116 for n = 7.
			StartCoroutine(BulletControlR(10 * n +41, tra, ultimatePoint, 300, 0.0f, ATK_NB_BULLET_LIFE1, ATK_NB_BULLET_LIFE1 + ATK_NB_WAIT1, 100, 5, 5.0f));
			StartCoroutine(BulletControlR(10 * n + 42, tra, ultimatePoint, 300, 0.0f, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2 + ATK_NB_WAIT1, 100, 5, 5.0f));
			StartCoroutine(BulletControlR(10 * n + 43, tra, Vector3.zero, 200, 0.0f, ATK_NB_BULLET_LIFE3, ATK_NB_BULLET_LIFE3 + ATK_NB_WAIT2, 100, 5, 5.0f));
			if (0 <= n && n <= 4)
				tra.rotate = Quaternion.Euler(0, child.transform.rotation.eulerAngles.y, 0);
			else
			{
				// Only slots 5-7 move vec, setting x to -10, -20 and -30; slots 0-4 come first and
				// use the initial -40.
				vec.x = 40 - 10 * n;
				tra.rotate = Quaternion.Euler(0, 0, 0);
			}
			tra.pos = vec;
			StartCoroutine(BulletControlF(10 * n + 44, tra, new Vector3(0, 0, 300), 100, 0.0f, ATK_NB_BULLET_LIFE1, ATK_NB_BULLET_LIFE1 + ATK_NB_WAIT1, 100, 5, 5.0f));
			StartCoroutine(BulletControlF(10 * n + 45, tra, new Vector3(0, 0, 300), 100, 0.0f, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2 + ATK_NB_WAIT1, 100, 5, 5.0f));
			StartCoroutine(BulletControlF(10 * n + 46, tra, new Vector3(0, 0, 200), 100, 0.0f, ATK_NB_BULLET_LIFE3, ATK_NB_BULLET_LIFE3 + ATK_NB_WAIT2, 100, 5, 5.0f));
		}


		// やねから
		StartCoroutine( PlaySE( SE_LASER_LOOP, vec, 100.0f, ATK_NB_TUTORIAL, 1 ));

		// vec keeps x = -30 from n = 7, so the laser sound and both bomb fans start there. Each n
		// adds right bombs at +2 + 2n and left bombs at -2 - 2n. Each bomb gets three timings: a
		// base of ATK_NB_TUTORIAL + ATK_NB_WAIT1 + ATK_NB_EF1_TIME * 2n, then the base + EF2, then
		// the base + EF2 + EF3. For example, with EF1 = 0.1 the base grows by 0.2 per n.
		for( int n = 0; n < 8; n++ )
		{
			// 右側
			StartCoroutine( VertBomb( vec+new Vector3( 2.0f+2.0f*n, 0.0f, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF1_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2, ATK_NB_BULLET_LIFE1, ATK_NB_BULLET_LIFE1+ATK_NB_WAIT1, 2, 1 ));
			StartCoroutine( VertBomb( vec+new Vector3( 2.0f+2.0f*n, 0.0f, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF2_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2+ATK_NB_WAIT1, 2, 2 ));
			StartCoroutine( VertBomb( vec+new Vector3( 2.0f+2.0f*n, 0.0f, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF3_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME+ATK_NB_EF3_TIME*1, ATK_NB_BULLET_LIFE3, ATK_NB_BULLET_LIFE3+ATK_NB_WAIT2, 2, 3 ));
			// This row adds ATK_NB_BULLET_LAST_Y to vec, whose y is already ATK_NB_BULLET_LAST_Y,
			// so it sits at twice that height.
			StartCoroutine( VertBomb( vec+new Vector3( 2.0f+2.0f*n, ATK_NB_BULLET_LAST_Y, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF1_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2+ATK_NB_WAIT1, 2, 4 ));
			StartCoroutine( VertBomb( vec+new Vector3( 2.0f+2.0f*n, ATK_NB_BULLET_LAST_Y, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF2_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2+ATK_NB_WAIT1, 2, 5 ));
			StartCoroutine( VertBomb( vec+new Vector3( 2.0f+2.0f*n, ATK_NB_BULLET_LAST_Y, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF3_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME+ATK_NB_EF3_TIME, ATK_NB_BULLET_LIFE3, ATK_NB_BULLET_LIFE3+ATK_NB_WAIT2, 2, 6 ));

			// 左
			StartCoroutine( VertBomb( vec+new Vector3( -2.0f-2.0f*n, 0.0f, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF1_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2, ATK_NB_BULLET_LIFE1, ATK_NB_BULLET_LIFE1+ATK_NB_WAIT1, 2, 7 ));
			StartCoroutine( VertBomb( vec+new Vector3( -2.0f-2.0f*n, 0.0f, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF2_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2+ATK_NB_WAIT1, 2, 8 ));
			StartCoroutine( VertBomb( vec+new Vector3( -2.0f-2.0f*n, 0.0f, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF3_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME+ATK_NB_EF3_TIME*1, ATK_NB_BULLET_LIFE3, ATK_NB_BULLET_LIFE3+ATK_NB_WAIT2, 2, 9 ));
			StartCoroutine( VertBomb( vec+new Vector3( -2.0f-2.0f*n, ATK_NB_BULLET_LAST_Y, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF1_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2+ATK_NB_WAIT1, 2, 10 ));
			StartCoroutine( VertBomb( vec+new Vector3( -2.0f-2.0f*n, ATK_NB_BULLET_LAST_Y, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF2_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME, ATK_NB_BULLET_LIFE2, ATK_NB_BULLET_LIFE2+ATK_NB_WAIT1, 2, 11 ));
			StartCoroutine( VertBomb( vec+new Vector3( -2.0f-2.0f*n, ATK_NB_BULLET_LAST_Y, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NB_EF3_TIME, ATK_NB_TUTORIAL+ATK_NB_WAIT1+ATK_NB_EF1_TIME*(n)*2+ATK_NB_EF2_TIME+ATK_NB_EF3_TIME, ATK_NB_BULLET_LIFE3, ATK_NB_BULLET_LIFE3+ATK_NB_WAIT2, 2, 12 ));
		}
	}
	void CheckAtkNC( ref float curTime, float deltaTime )
	{
		if( aCnt != 0 || curTime < ATK_NC_POS_Z1 )
			return;

		aCnt++;
		IEnumerator coroutine = PlayVo( "Boss001_Type001_Ariwa_Voice_01", ATK_NC_TUTORIAL, 0 );
		StartCoroutine( coroutine );

		coroutine = CbConvertWall( WALL_ATTACK_RADIUS, WALL_ATTACK_LIMIT, ATK_NC_POS_Z1, -1.0f, 1.0f, 2 );
		StartCoroutine( coroutine );

		// x offsets from the boss, five per wave; index n * 5 + nn repeats the same pattern in
		// each of the three waves.
		float[]	val1 = {
			0.0f, -20.0f, 20.0f, -10.0f, 10.0f, 0.0f, -20.0f, 20.0f, -10.0f, 10.0f, 0.0f, -20.0f, 20.0f, -10.0f, 10.0f,
		};
		float[]	val2 = {
			35.0f, 40.0f, 40.0f, 37.0f, 37.0f, 35.0f, 40.0f, 40.0f, 37.0f, 37.0f, 35.0f, 40.0f, 40.0f, 37.0f, 37.0f,
		};
		float	bulLife = 4.0f;
		for( int n = 0; n < 3; n++ )
		{
			for( int nn = 0; nn < 5; nn++ )
			{
				// Wave n passes ATK_NC_TUTORIAL + ATK_NC_WAIT1 + ATK_NC_WAIT2 * n. The last
				// argument, n*3 + n*nn, is 0 for all of wave 0, 3-7 for wave 1, and 6, 8, 10, 12,
				// 14 for wave 2.
				StartCoroutine( VertBomb( transform.position+new Vector3( val1[n*5+nn], 0.0f, 0.0f ), new Vector3( 0.0f, -0.1f, 400.0f ), 20.0f, ATK_NC_WAIT3, ATK_NC_TUTORIAL+ATK_NC_WAIT1+ATK_NC_WAIT2*n, bulLife, val2[n*5+nn], 1, n*3+n*nn ));
			}
		}
	}
}
