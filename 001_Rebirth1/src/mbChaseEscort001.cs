/*
 * A cBossBehaviour component for the first escort. Its public strings name sound effects and
 * animator states, and its public floats set distances along Z. Because these fields are public on
 * a MonoBehaviour, values saved in the Inspector replace the initializers shown here. The loaded
 * flag and the sound-object prefab are static and shared.
 */
using UnityEngine;
using Rebirth1.Chase;

public class mbChaseEscort001 : cBossBehaviour
{
	/// <summary>
	/// SE出力用オブジェクト
	/// </summary>
	public string	SE_ENGINE_LOOP			= "SE_ENGINE_LOOP";
	public string	SE_DAMAGE				= "SE_DAMAGE";
	static bool		m_Loaded		= false;

	public string	STATE_DIRECTION			= "STATE_DIRECTION";
	public string	STATE_DAMAGE_V			= "STATE_DAMAGE_V";
	public string	STATE_DAMAGE_H			= "STATE_DAMAGE_H";
	public float	DISTANCE_OFFSET			= 40.0f;
	public float	ATK_A_POS_Z				= 50.0f;
	/// <summary>
	/// ATK_B_POS_Z is twice ATK_A_POS_Z, 100 against 50.
	/// </summary>
	public float	ATK_B_POS_Z				= 100.0f;

	GameObject	m_ControlObject;
	float	m_LastX;
	float	m_LastZ;

	public override void ExecDamage( long damageValue )
	{
	}

	public override void preload()
	{
	}

	public static void unload()
	{
	}

	// Use this for initialization
	public override void Start()
	{
	}

	/// <summary>
	/// SE出力用オブジェクト
	/// </summary>
	static GameObject m_SeObjOrg;

	// Update is called once per frame
	public override void Update()
	{
	}
}
