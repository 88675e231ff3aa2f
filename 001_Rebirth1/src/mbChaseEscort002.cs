/*
 * A cBossBehaviour component for the second escort, which runs as a bike. Its public strings name
 * the tire and body objects and the attack, damage and death animator states, and its floats set Z
 * distances. Values saved in the Inspector override these defaults.
 */
using UnityEngine;
using Rebirth1.Chase;

public class mbChaseEscort002 : cBossBehaviour
{
	/// <summary>
	/// BIKE_RUN is the only member, with value 0.
	/// </summary>
	public enum eACID
	{
		BIKE_RUN,
	};
	public AudioClip[] m_AudioClip;
	static bool		m_Loaded		= false;

	public string	FRONT_TIRE				= "FRONT_TIRE";
	public string	REAR_TIRE				= "REAR_TIRE";
	public string	BIKE_BODY_NAME			= "BIKE_BODY_NAME";
	public string	STATE_ATTACK01			= "STATE_ATTACK01";
	public string	STATE_DAMAGE_L			= "STATE_DAMAGE_L";
	public string	STATE_DAMAGE_R			= "STATE_DAMAGE_R";
	public string	STATE_DEATH				= "STATE_DEATH";
	public float	DISTANCE_OFFSET			= 40.0f;
	public float	ATK_A_POS_Z				= 50.0f;
	public float	ATK_B_POS_Z				= 100.0f;

	GameObject m_ControlObject;
	float	m_LastZ;

	public override void ExecDamage( long damageValue )
	{
	}

	/// <summary>
	/// Static, so one demo-effect prefab is shared by all instances.
	/// </summary>
	static GameObject m_Eff_Aria_Demo_00Org = null;
	public override void preload()
	{
	}

	// Use this for initialization
	public override void Start()
	{
	}
}
