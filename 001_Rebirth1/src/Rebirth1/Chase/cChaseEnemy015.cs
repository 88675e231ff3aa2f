using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 015. It counts calls the same way as its siblings, but on count 1 it only runs
    /// the base update.
    /// </summary>
    public class cChaseEnemy015 : cChaseEnemy
    {
	    public cChaseEnemy015(GameObject obj) : base(obj)
	    {
	    }

	    /// <summary>
	    /// This is the same effect folder as cChaseEnemy014 and cChaseEnemy016.
	    /// </summary>
	    public const string EFFPATH				= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne005_001/";
	    public const string COMPATH				= "Assets/ABResources/Chase/Effect/Enemy/Boss/Common000/";
	
	    private string BODY_ROOT					= "Armature/Root";
	
	    private eEAI			m_Eai				= eEAI.EAI_NONE;
	    private mbChaseEnemy015	m_Beh				= null;
	    private cChaseAudioClip m_AudioClip			= null;

	    private enum eACID
	    {
		    SE_SWORD_HIT = 0,
	    }

        /// <summary>
        /// The state values are implicit. Adding or removing an entry renumbers the states that
        /// follow it.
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
	    /// The statics are shared by all 015 instances. unload resets only m_Loaded.
	    /// </summary>
	    private static GameObject					m_InforLoopOrg			= null;
        private static GameObject					m_BigBurst_01Org		= null;
        private static GameObject					m_Enemy15Org			= null;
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
        float 		m_Drop				= 0.0f;
        bool		m_RightSide			= false;
        bool		m_IsNear			= false;
        GameObject	m_InforLoopObj		= null;
	    /// <summary>
	    /// This is an instance field, not a constant. The int literal 3 becomes 3.0f.
	    /// </summary>
	    float 		ATK05_WAIT_TIME 	= 3 ;
        float 		m_ScaleX			= 0.0f;
        float 		m_ScaleZ			= 0.0f;
        static bool m_Loaded            = false;

        private void ResetCollision2D()
        {
            // Skips the reset when CollisionImpact is null.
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

    	    // On count 1 this type neither registers with the manager nor assigns BossMgr. The
    	    // counter reset below brings it back here at the start of every cycle.
    	    if ( AnimeCount == 1 )
 		    {
    		    base.UpdateEnemy ( px, pz ) ;
    		    return ;
    	    }
    	    // The step runs when AnimeCount reaches PauseFrame. With PauseFrame 1 or 2 it runs on
    	    // every second call, because count 1 always returns early.
    	    if ( AnimeCount < m_Manager.PauseFrame )
    		    return ;
    	    else AnimeCount = 0 ;

            // BossMgr is not assigned anywhere in this method, so UpdateA sees whatever value it
            // already holds.
            UpdateA( px, pz );
    	    base.UpdateEnemy ( px, pz );
	    }
    }
}
