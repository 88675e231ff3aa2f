/*
 * Defines a third boss that registers its engine loop sound on Start and plays a fixed hit
 * animation when damaged. Its other constants and inspector fields hold attack timings and
 * positions.
 */
using UnityEngine;

public class cBoss003Behaviour : cBossBehaviour
{
	public const string	EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss002_Type001/";

	const float	ATK_A_WAIT1 = 0.5f;
	const float	ATK_A_WAIT2 = 0.5f;
	const float	ATK_A_WAIT3 = 0.5f;

	const float	ATK_B_WAIT1 = 0.5f;
	const float	ATK_B_WAIT2 = 0.5f;
	const float	ATK_B_WAIT3 = 0.5f;
	const int	ATK_B_BULLET_NUM = 4;

	public string	FRONT_TIRE;
	public string	REAR_TIRE;
	public string	BIKE_BODY_NAME;
	public string	SE_ENGINE_LOOP;

	public string	STATE_ATTACK01;

	public float	ATK_A_POS_Z;
	public float	ATK_B_POS_Z;

	static private bool		m_Loaded = false;
	GameObject m_ControlObject = null;
	float		m_LastZ = 0.0f;

	public float	WALL_ATTACK_RADIUS;
	public float	WALL_ATTACK_LIMIT;

	static string	SE_NAME = null;
	private UnityEngine.Animator m_BikeAnim;

	/// <summary>
	/// Hits during boost are ignored. Otherwise the bike cross-fades into the hit state with a 0.25
	/// normalized transition on layer 0, and damageValue is not used.
	/// </summary>
	override public void ExecDamage( long damageValue )
	{
		if( IsBoost() )
		{
			return;
		}
		m_BikeAnim.CrossFade( "Bike_HitBNG_001", 0.25f, 0 );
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
	static GameObject m_Eff_Aria_Demo_00Org = null;
	static GameObject m_SeObjOrg = null;
}
