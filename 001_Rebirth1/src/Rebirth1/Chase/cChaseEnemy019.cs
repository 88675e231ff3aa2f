using UnityEngine;

namespace Rebirth1.Chase
{
/// <summary>
/// Enemy type 019. It uses the same counting scheme as 017, with the boss manager choice tied to
/// cChaseStage010.
/// </summary>
public class cChaseEnemy019 : cChaseEnemy
{
	public cChaseEnemy019(GameObject obj) : base(obj)
	{
	}

	public const string EFFPATH					= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne006_001/";

	const int TURN_MASK				= 100;

	string BODY_ROOT					= "Armature/Circle001_Circle006";

	eEAI m_Eai							= eEAI.EAI_NONE;
	
	enum eEAI
    {
		EAI_NONE = 0,
		EAI_FALL,
		EAI_DEAD,
		EAI_KILL,
		EAI_01_APPEAR,
		EAI_01_ACCEL1,
		EAI_01_ACCEL2,
		EAI_01_DECELE1,
		EAI_02_APPEAR,
		EAI_02_ACCEL1,
		EAI_02_ACCEL2,
		EAI_02_DECELE1,
		EAI_03_APPEAR,
		EAI_03_ACCEL1,
		EAI_03_ACCEL2,
		EAI_03_DECELE1,
	}

	/// <summary>
	/// The explicit values stay fixed if the entries are reordered.
	/// </summary>
	enum eACID
	{
		SE_DRILL_LOOP = 0,
		SE_MOTOR_LOOP = 1,
		SE_TYPHOON_LOOP = 2,
		SE_SWORD_HIT = 3,
	}

    /// <summary>
    /// This reads cChaseStage010's constant, so a change there changes this name too.
    /// </summary>
    string ATK_TURN_END	= cChaseStage010.ATK01_TURN_END;

	private static GameObject					m_Enemy19Org			= null;
    private static GameObject					m_HitEffect01Org		= null;
    private static GameObject					m_HitEffect02Org		= null;
    private static GameObject					m_OutEffect00Org		= null;
    private static GameObject					m_DrillAttack_00Org		= null;
    private static GameObject					m_TyphoonAttack_00Org	= null;
	GameObject					m_AttackObj				= null;
	AudioSource					m_AttackAudio			= null;
	cChaseAudioClip				m_AudioClip				= null;
	
	Animator 	m_Anim			= null;
	
	float		m_interTimeMax		= 0.0f;
 	float		m_interTime		= 0.0f;
 	float 		m_Drop		= 0.0f ;
	bool 		m_TurnRight 	= false;
	float 		m_MoveZ		= 0.0f;
	float 		m_RambleTime 	= 2.0f;
	
	mbChaseEnemy019 m_Beh 				= null;
	static bool m_Loaded = false;
	
	public static void preload()
	{
		
	}
	public static void unload()
    {
        // リソース解放(何も処理を行わなくとも、本体が消えれば自動的に開放されている)
        m_Loaded     = false;
	}
	void SetDead( eCauseOfDeath deadType)
	{
	}

	void SetAttackInfo( cChaseStageParam.eStageParamKind kind, float decval)
	{
	}

	protected override void ExecDamage(long damageValue)
	{
	}
	

	void CheckDead()
	{

	}

	void CheckSe1( float deltaTime, int id)
	{

    }

	void UpdateA ( float px, float pz)
	{

	}
	
	public override void UpdateEnemy( float px, float pz)
	{
        ++AnimeCount;

        if (AnimeCount == 1)
        {
		    base.UpdateEnemy( px, pz );
            // BossMgr is null while the Bumin state equals cChaseStage010's STATE_00, and the
            // manager's boss manager otherwise. The state is checked each time the count returns
            // to 1.
            if (m_Manager.GetStageEvent().GetBuminState() != (long)cChaseStage010.eATACK_EVENT_STATE.STATE_00 )
            {
                BossMgr = m_Manager.GetBossMgr();
            }
            else
            {
                BossMgr = null;
            }
            m_Manager.AddEnemyObj( gameObject );
		    return ;
	    }
	    // The step runs once every max(PauseFrame, 2) calls. For example, PauseFrame 4 means the
	    // step runs on call 4.
	    if ( AnimeCount < m_Manager.PauseFrame )
		    return ;
	    else AnimeCount = 0 ;
		
        UpdateA ( px, pz ) ;
	    base.UpdateEnemy ( px, pz ) ;
	}
	
}
}
