using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 022. It has the same states and effect folder as 023, but it refreshes BossMgr on
    /// each step.
    /// </summary>
    public class cChaseEnemy022 : cChaseEnemy
    {
	    public cChaseEnemy022(GameObject obj) : base(obj)
	    {
	    }

	    public const string EFFPATH					= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne008_001/";
	    public const string COMPATH					= "Assets/ABResources/Chase/Effect/Enemy/Boss/Common000/";
	
	    string BODY_ROOT							= "Armature/Root";
	
	    eEAI			m_Eai				= eEAI.EAI_NONE;
	
	    private enum eACID
        {
		    SE_SWORD_HIT = 0,
	    }
	
	    /// <summary>
	    /// The state values follow in order from 0, so adding an entry shifts every later state.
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
	    /// These are static and shared by every 022 instance.
	    /// </summary>
	    static GameObject					m_Enemy01Org			= null;
        static GameObject					m_HitEffect01Org		= null;
        static GameObject					m_HitEffect02Org		= null;
        static GameObject					m_InEffect00Org			= null;
        static GameObject					m_OutEffect00Org		= null;
        static GameObject					m_Aria_00Org			= null;
        static GameObject					m_DrillAttack_00Org		= null;
	
	    public GameObject			m_AriaObj 				= null;
	    public GameObject			m_FlashObj				= null;
	
	    cChaseAudioClip 			m_AudioClip				= null;
	    mbChaseEnemy022 			m_Beh					= null;
	    Animator 	m_Anim			= null;

	    float		m_interTimeMax		= 0.0f;
        float		m_interTime			= 0.0f;
        float 		m_Drop 				= 0.0f;
        Transform 	m_HipTrans			= null;
        static bool m_Loaded = false;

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

        private void UpdateA(float px, float pz)
	    {

	    }

        public override void UpdateEnemy(float px, float pz)
	    {
	        ++AnimeCount;

	        // The count returns to 1 after every step because of the reset below, so the object
	        // registers with the manager once per cycle.
	        if (AnimeCount == 1)
	        {
                base.UpdateEnemy(px, pz);
                m_Manager.AddEnemyObj(gameObject);
		        return;
	        }
	        // The step runs once per max(PauseFrame, 2) calls. For example, PauseFrame 3 steps on
	        // the third call.
	        if (AnimeCount < m_Manager.PauseFrame)
		        return;
    	    else AnimeCount = 0;

    	    // BossMgr is set before UpdateA so the step reads the current boss manager.
    	    BossMgr = m_Manager.GetBossMgr();
		    UpdateA( px, pz);
		    base.UpdateEnemy( px, pz);
	    }
    }
}
