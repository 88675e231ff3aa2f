using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 023. It sets BossMgr and registers when the count reaches 1, then steps at
    /// PauseFrame.
    /// </summary>
    public class cChaseEnemy023 : cChaseEnemy
    {
        public cChaseEnemy023(GameObject obj) : base(obj)
        {
        }

        /// <summary>
        /// This is the same effect folder as cChaseEnemy022.
        /// </summary>
        public const string EFFPATH					= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne008_001/";
	    public const string COMPATH					= "Assets/ABResources/Chase/Effect/Enemy/Boss/Common000/";
	
	    string BODY_ROOT							= "Armature/Root";
	
	    eEAI			m_Eai				= eEAI.EAI_NONE;
	    mbChaseEnemy023	m_Beh				= null;
	    cChaseAudioClip m_AudioClip			= null;
	
	    private enum eACID
        {
		    SE_SWORD_HIT = 0,
	    }
	
	    /// <summary>
	    /// The values are implicit. Inserting a state renumbers the ones after it.
	    /// </summary>
	    enum eEAI
        {
		    EAI_NONE = 0,
		    EAI_FALL,
		    EAI_DEAD,
		    EAI_KILL,
		    EAI_01_APPEAR,
		    EAI_01_ACCEL1,
		    EAI_01_PAUSE1,
		    EAI_01_ATTACK,
		    EAI_01_DECELE1,
		    EAI_02_APPEAR,
		    EAI_02_RUN,
		    EAI_02_PAUSE1,
		    EAI_02_PAUSE2,
		    EAI_02_DECELE1,
	    }
	
	    /// <summary>
	    /// These statics are shared by every 023 instance.
	    /// </summary>
	    static GameObject					m_Enemy01Org			= null;
        static GameObject					m_HitEffect01Org		= null;
        static GameObject					m_HitEffect02Org		= null;
        static GameObject					m_InEffect00Org			= null;
        static GameObject					m_OutEffect00Org		= null;
        static GameObject					m_Aria_00Org			= null;
        static GameObject					m_DrillAttack_00Org		= null;
	
	    public GameObject			m_AriaObj 			= null;
	    public GameObject			m_FlashObj			= null;
	
	    Animator 	m_Anim			= null;
	
	    float		m_interTimeMax		= 0.0f;
        float		m_interTime			= 0.0f;
        float 		m_Drop 				= 0.0f;
        Transform 	m_HipTrans			= null;
        static bool m_Loaded            = false;

        public static void preload()
	    {
	    	
	    }
        public static void unload()
	    {

	    }
        private void SetDead(eCauseOfDeath deadType)
	    {
		
	    }
	    protected override void ExecDamage(long damageValue)
	    {
	    }

	    void CheckDead()
	    {
	    }
	
	    void UpdateA( float px, float pz)
	    {

	    }
	    public override void UpdateEnemy(  float px, float pz)
	    {
	        ++AnimeCount;

	        if (AnimeCount == 1)
	        {
                base.UpdateEnemy(px, pz);
                // BossMgr is assigned only in this branch. The reset below brings the count back
                // to 1 each cycle, so it is reassigned once per cycle.
                BossMgr = m_Manager.GetBossMgr();
                m_Manager.AddEnemyObj( gameObject ) ;
		        return;;
	        }
	        // Example: with PauseFrame 3 the counts go 1 (set and register), 2 (skip), 3 (step).
	        if ( AnimeCount < m_Manager.PauseFrame)
		        return;
    	    else AnimeCount = 0 ;

            // UpdateA uses the BossMgr value set at count 1 of the same cycle.
            UpdateA( px, pz ) ;
		    base.UpdateEnemy( px, pz ) ;
	    }
    }
}
