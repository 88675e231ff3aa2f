using UnityEngine;
using Rebirth1.Chase;

/// <summary>
/// This type is declared in the global namespace, and Rebirth1.Chase is imported with using. Code
/// inside that namespace can still find it by its simple name.
/// </summary>
public class cChaseEnemy017 : cChaseEnemy
{
	public cChaseEnemy017(GameObject obj) : base(obj)
	{
	}

	public const string EFFPATH					= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne006_001/";

	const int TURN_MASK				= 100;

	string BODY_ROOT					= "Armature/Circle";

	/// <summary>
	/// Both the field and its enum are public, so other classes can read or set the current state.
	/// </summary>
	public eEAI			m_Eai				= eEAI.EAI_NONE;

	public enum eEAI
    {
		EAI_NONE = 0,
		EAI_FALL,
		EAI_DEAD,
		EAI_KILL,
		EAI_01_RUN,
	}

    /// <summary>
    /// This copies the turn-end name from cChaseStage009, which ties this enemy to that stage's
    /// constant.
    /// </summary>
    string ATK_TURN_END	= cChaseStage009.ATK01_TURN_END;
	private static GameObject					m_Enemy17Org			= null;
	private static GameObject					m_HitEffect01Org		= null;
	private static GameObject					m_HitEffect02Org		= null;
	private static GameObject					m_OutEffect00Org		= null;
	private static GameObject					m_DrillAttack_00Org		= null;
	private static GameObject					m_TyphoonAttack_00Org	= null;
	GameObject					m_AttackObj				= null;
	AudioSource					m_AttackAudio			= null;
	
	Animator 	m_Anim			= null;
	
	float		m_interTimeMax		= 0.0f;
 	float		m_interTime		= 0.0f;
 	float 		m_Drop		= 0.0f ;
	float 		m_MoveZ		= 0.0f;
	
	mbChaseEnemy017 			m_Beh				= null;
	static bool m_Loaded = false;
	
	public static void preload()
	{
		
	}
	public static void unload()
    {
        // リソース解放(何も処理を行わなくとも、本体が消えれば自動的に開放されている)
        m_Loaded     = false;
	}
	void SetDead( eCauseOfDeath deadType )
	{
	}
    void SetAttackInfo(cChaseStageParam.eStageParamKind kind, float decval)
	{
	}

	protected override void ExecDamage(long damageValue)
	{
	}
	

	void CheckDead()
	{

	}
	
	void UpdateA ( float px, float pz )
	{
	}
	
	public override void UpdateEnemy ( float px, float pz )
	{
	    ++AnimeCount;

	    if ( AnimeCount == 1 )
	    {
		    base.UpdateEnemy ( px, pz ) ;
            // BossMgr is set only on count 1. It is null when the stage event's Bumin state equals
            // STATE_00 and is the manager's boss manager otherwise. The count reset below makes
            // this check run again each cycle.
            if (m_Manager.GetStageEvent().GetBuminState() != (long)cChaseStage009.eATACK_EVENT_STATE.STATE_00 )
            {
                BossMgr = m_Manager.GetBossMgr();
            }
            else
            {
                BossMgr = null;
            }
            m_Manager.AddEnemyObj( gameObject ) ;
		    return ;
	    }
	    // The logic step runs once every max(PauseFrame, 2) calls. With PauseFrame 3 that is on
	    // the third call.
	    if ( AnimeCount < m_Manager.PauseFrame )
		    return ;
	    else AnimeCount = 0 ;
		
	    UpdateA( px, pz ) ;
	    base.UpdateEnemy ( px, pz ) ;
	}
	
	
	
}
