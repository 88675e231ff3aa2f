using UnityEngine;
using Rebirth1.Chase;

/// <summary>
/// This type is declared in the global namespace and imports Rebirth1.Chase with using.
/// </summary>
public class cChaseEnemy024 : cChaseEnemy
{
	public cChaseEnemy024(GameObject obj) : base(obj)
	{
	}

	const float	  TireRadius	= 0.6f;

	/// <summary>
	/// This is 180 divided by pi, the factor that converts radians to degrees.
	/// </summary>
	const float RADIAN2DEGREE			        = 57.29576f;
	const float BOSS_MASS				        = 2.0f;
	const float JUMP_WAIT_TIME			        = 0.5f;
	const float SLIDE_WAIT_TIME1		        = 1.1f;

    float m_LifeTime = 0.0f;
	public eEAI			m_Eai				    = eEAI.EAI_NONE;
	string BODY_ROOT					            = "Bip001";
	/// <summary>
	/// A static bool with no initializer starts as false and is shared by all instances.
	/// </summary>
	static bool m_Loaded;
	
	bool		m_BigJump						= false;
	float 		m_SlideCountWait1				= 0.0f;
	float 		m_JumpCountWait1				= 0.0f;
	cChaseShadow 				m_ChaseBossShadow			= null;
	float						m_ChaseBossShadowRate		= 0.0f;
	GameObject					m_body						= null;
	GameObject					m_FrontTireObj				= null;
	GameObject					m_RearTireObj			= null;
	mbChaseEnemy024 m_Beh				            = null;
	float m_TireAngle				                = 0.0f;
	
	public  enum eEAI
	{
		EAI_NONE = 0,
		EAI_FALL,
		EAI_DEAD,
		EAI_KILL,
		EAI_01_RUN,
	}
	
	
	static GameObject m_Enemy01Org				= null;
	static GameObject m_InEffect00Org		= null;
	
	public static void preload()
	{
		
	}
	public static void unload()
	{

	}
	void SetDead(eCauseOfDeath deadType)
	{

    }
    protected override void ExecDamage(long damageValue)
	{
	}
	void CheckDead()
	{

    }
	void UpdateA (  float px, float pz)
	{
	}
	public override void UpdateEnemy(  float px, float pz)
	{
	    ++AnimeCount;

	    // The count reaches 1 again after every reset, so the object registers with the manager
	    // once per cycle.
	    if ( AnimeCount == 1 )
	    {
	        base.UpdateEnemy ( px, pz) ;
            m_Manager.AddEnemyObj(gameObject);
		    return;
	    }
	    if (AnimeCount < m_Manager.PauseFrame)
		    return;
    	else AnimeCount = 0;

        // BossMgr is refreshed before UpdateA so the step sees the current value.
        BossMgr = m_Manager.GetBossMgr();
    	UpdateA ( px, pz) ;
    	base.UpdateEnemy ( px, pz) ;
	}
}
