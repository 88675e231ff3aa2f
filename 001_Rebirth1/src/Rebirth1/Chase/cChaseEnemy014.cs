using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 014. Its logic step runs once every max(PauseFrame, 2) calls to UpdateEnemy.
    /// </summary>
    public class cChaseEnemy014 : cChaseEnemy
    {
	    public cChaseEnemy014(GameObject obj) : base(obj)
	    {
	    }

	    /// <summary>
	    /// This is the same effect folder as cChaseEnemy015 and cChaseEnemy016, so a change to
	    /// these assets affects all three.
	    /// </summary>
	    public const string EFFPATH				= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne005_001/";
	    public const string COMPATH				= "Assets/ABResources/Chase/Effect/Enemy/Boss/Common000/";
	
	    private string BODY_ROOT					= "Armature/Root";
	
	    private eEAI			m_Eai				= eEAI.EAI_NONE;
	    private mbChaseEnemy014	m_Beh				= null;
	
	    /// <summary>
	    /// The states after EAI_NONE take consecutive implicit values, so an insertion shifts the
	    /// numbers of all later states.
	    /// </summary>
	    private enum eEAI
        {
		    EAI_NONE = 0,
		    EAI_FALL,
		    EAI_DEAD,
		    EAI_KILL,
		    EAI_01_APPEAR,
		    EAI_01_RUN1,
		    EAI_01_RUN2,
		    EAI_01_BOMB,
		    EAI_01_BOMB2,
		    EAI_02_APPEAR,
		    EAI_02_RUN,
		    EAI_02_DECELE1,
		    EAI_02_DECELE2,
		    EAI_02_DECELE3,
		    EAI_03_APPEAR,
		    EAI_03_RUN1,
		    EAI_03_RUN2,
		    EAI_03_STOP1,
		    EAI_03_DECELE2,
		    EAI_04_APPEAR,
		    EAI_04_RUN,
		    EAI_04_DECELE1,
		    EAI_04_DECELE2,
		    EAI_04_DECELE3,
		    EAI_05_APPEAR,
		    EAI_05_RUN1,
		    EAI_05_RUN2,
		    EAI_05_STOP1,
		    EAI_05_DECELE2,

	    }

	    /// <summary>
	    /// These are static and shared by every 014 instance. unload clears only m_Loaded and
	    /// leaves these references in place.
	    /// </summary>
	    private static GameObject					m_InforLoopOrg			= null;
        private static GameObject					m_BigBurst_01Org		= null;
        private static GameObject					m_Enemy14Org			= null;
        private static GameObject					m_Destruct_00Org		= null;
        private static GameObject					m_Destruct_01Org		= null;
        private static GameObject					m_HitEffect01Org		= null;
        private static GameObject					m_HitEffect02Org		= null;
        private static GameObject					m_InEffect00Org			= null;
	    private static GameObject					m_OutEffect00Org		= null;
        private static GameObject					m_Aria_00Org			= null;
	
	    public GameObject			m_AriaObj 				= null;
	    cChaseBulletE0141 			m_Yokoku 				= null;
	    float						m_SwingTime				= 0.0f;
	    float						m_SwingSize				= 0.0f;
	    float						m_SwingTimeScale		= 0.0f;
	    float						m_MoveTime				= 0.0f;
	    public GameObject			m_ScaleObj				= null;
	
	    Animator 	m_Anim			= null;
	
	    float		m_interTimeMax		= 0.0f;
        float		m_lapTime			= 0.0f;
        float 		m_Drop				= 0.0f;
        bool		m_RightSide			= false;
        bool		m_IsNear			= false;
        GameObject	m_InforLoopObj		= null;
        GameObject	m_HipsObj			= null;
        GameObject	m_Destruct_00		= null;
        GameObject	m_Destruct_01		= null;
        float 		m_WaitTime1			= 0.0f;
        float 		m_WaitTime2			= 0.0f;
        float 		m_BombScale			= 0.0f;
	    float  			ATK05_WAIT_TIME = 3;
        float 		m_ScaleX			= 0.0f;
        float 		m_ScaleZ			= 0.0f;
        static bool m_Loaded            = false;

        private void ResetCollision2D()
        {
            // CollisionImpact may be null, and in that case nothing is reset.
            if (CollisionImpact != null)
                CollisionImpact.Reset();
        }

	
	    public static void preload()
	    {
	    	
	    }
	    /// <summary>
	    /// m_Loaded is static, so clearing it affects every instance of this type at once.
	    /// </summary>
	    public static void unload()
        {
            // リソース解放(何も処理を行わなくとも、本体が消えれば自動的に開放されている)
            m_Loaded     = false;
	    }
	    void SetParam1( int target)
	    {
	
	    }
	    void SetParam3( int target)
	    {
	
	    }

        /// <summary>
        /// Freezes an effect by setting its Animator speed to 0. It returns quietly if the object
        /// is null or has no Animator.
        /// </summary>
        private void EffectStop(GameObject effect)
	    {
		    if (effect == null)	return;
		
		    Animator anim = effect.GetComponent<Animator>() ;
		    if ( anim == null)	return ;
		
		    anim.speed = 0.0f;
	    }
        private void SetDead(eCauseOfDeath deadType)
    	{
	    }

    	protected override void ExecDamage(long damageValue)
    	{
    	}
    	
	
	    private void CheckDead()
	    {
	
	    }
	
	    private void UpdateA ( float px, float pz)
	    {
	
	    }
	
	    public override void UpdateEnemy ( float px, float pz)
	    {
	        ++AnimeCount;

	        // The call that brings AnimeCount to 1 only runs the base update and registers with
	        // the manager. Because of the reset below, this happens at the start of each cycle.
	        if ( AnimeCount == 1 )
            {
		        base.UpdateEnemy ( px, pz ) ;
                m_Manager.AddEnemyObj( gameObject ) ;
		        return ;
	        }
	        // Example: with PauseFrame 3, calls 1, 2 and 3 give register, skip and step.
	        if ( AnimeCount < m_Manager.PauseFrame )
		        return ;
    	    else AnimeCount = 0 ;

            // UpdateA runs before BossMgr is refreshed, so within a step it reads the value stored
            // during the previous step.
            UpdateA( px, pz ) ;
            BossMgr = m_Manager.GetBossMgr();
		    base.UpdateEnemy( px, pz ) ;
	    }
    }
}
