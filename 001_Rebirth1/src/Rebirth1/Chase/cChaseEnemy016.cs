using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 016. It has the same states and assets as 015, but it registers itself with the
    /// manager on count 1.
    /// </summary>
    public class cChaseEnemy016 : cChaseEnemy
    {
	    public cChaseEnemy016(GameObject obj) : base(obj)
	    {
	    }

	    /// <summary>
	    /// This is the same effect folder as cChaseEnemy014 and cChaseEnemy015.
	    /// </summary>
	    public const string EFFPATH				= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne005_001/";
	    public const string COMPATH				= "Assets/ABResources/Chase/Effect/Enemy/Boss/Common000/";
	
	    private string BODY_ROOT					= "Armature/Root";
	
	    private eEAI			m_Eai				= eEAI.EAI_NONE;
	    private mbChaseEnemy016	m_Beh				= null;
	    private cChaseAudioClip m_AudioClip			= null;

	    private enum eACID
	    {
		    SE_SWORD_HIT = 0,
	    }

        /// <summary>
        /// The values are implicit. Inserting a state shifts every later value.
        /// </summary>
        private enum eEAI
        {
		    EAI_NONE = 0,
		    EAI_FALL,
		    EAI_DEAD,
		    EAI_KILL,
		    EAI_01_APPEAR,
		    EAI_01_RUN,
		    EAI_01_DECELE1,
		    EAI_01_DECELE2,
		    EAI_01_STOP1,
		    EAI_01_STOP2,
            EAI_01_BOMB,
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
	    /// These are static and shared across all 016 instances. Only m_Loaded is cleared by
	    /// unload.
	    /// </summary>
	    private static GameObject					m_InforLoopOrg			= null;
        private static GameObject					m_BigBurst_01Org		= null;
        private static GameObject					m_Enemy16Org			= null;
        private static GameObject					m_HitEffect01Org		= null;
        private static GameObject					m_HitEffect02Org		= null;
        private static GameObject					m_InEffect00Org			= null;
	    private static GameObject					m_OutEffect00Org		= null;
        private static GameObject					m_Aria_00Org			= null;
	
	    public GameObject			m_AriaObj 			= null;
	    cChaseBulletE0141			m_Yokoku				= null ;
	    float						m_SwingTime			= 0.0f ;
	    float						m_SwingSize			= 0.0f ;
	    float						m_SwingTimeScale		= 0.0f ;
	    float						m_MoveTime			= 0.0f ;
	    public GameObject			m_ScaleObj 			= null ;
	
	    Animator 	m_Anim			= null;
	
	    float		m_interTimeMax		= 0.0f;
        float		m_lapTime			= 0.0f;
	    float 		m_Drop				= 0.0f ;
        bool		m_RightSide			= false;
        bool		m_IsNear			= false;
        GameObject	m_InforLoopObj		= null;
	    /// <summary>
	    /// This is an instance float set from the int literal 3, so its value is 3.0f.
	    /// </summary>
	    float 		ATK05_WAIT_TIME 	= 3;
        float 		m_ScaleX			= 0.0f;
        float 		m_ScaleZ			= 0.0f;
        static bool m_Loaded            = false;

        private void ResetCollision2D()
        {
            if (CollisionImpact != null)
                CollisionImpact.Reset();
        }

	    public static void preload()
	    {
	    	
	    }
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
        private void SetDead(eCauseOfDeath deadType)
    	{
	    }

    	protected override void ExecDamage(long damageValue)
    	{
    	}
    	
	
	    private void CheckDead()
	    {
	
	    }
	
    	private void UpdateA ( float px, float pz )
	    {
	
	    }
	
    	public override void UpdateEnemy ( float px, float pz )
    	{
	        ++AnimeCount;

    	    // The call that brings AnimeCount to 1 registers the object. Because the count returns
    	    // to 0 after each step, this repeats at the start of every cycle.
    	    if ( AnimeCount == 1 )
 		    {
    		    base.UpdateEnemy ( px, pz ) ;
                m_Manager.AddEnemyObj( gameObject );
    		    return ;
    	    }
    	    // Example: with PauseFrame 3 the counts run 1 (register), 2 (skip), 3 (step and reset
    	    // to 0).
    	    if ( AnimeCount < m_Manager.PauseFrame )
    		    return ;
    	    else AnimeCount = 0 ;

            // BossMgr is never assigned in this method, so UpdateA uses the value it already
            // holds.
            UpdateA( px, pz);
    	    base.UpdateEnemy ( px, pz );
	    }
    }
}
