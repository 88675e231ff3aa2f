using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 012. UpdateEnemy counts calls in AnimeCount and runs the full logic step only
    /// when the count reaches the manager's PauseFrame.
    /// </summary>
    public class cChaseEnemy012 : cChaseEnemy
    {
	    public cChaseEnemy012(GameObject obj) : base(obj)
	    {
	    }

	    public const string EFFPATH					= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne004_001/";
	
	    private string FLASH_CAMERA_ATTACH			= "FlashAttach";
	    private string BODY_ROOT					= "root";
	
	    /// <summary>
	    /// Starts at EAI_NONE. The enum values below are implicit, so inserting an entry renumbers
	    /// every later state.
	    /// </summary>
	    private eEAI			m_Eai				= eEAI.EAI_NONE;
	    private mbChaseEnemy012	m_Beh				= null;
	    private cChaseAudioClip	m_AudioClip			= null;
	
	    private enum eACID
	    {
		    SE_SWORD_HIT = 0,
	    }

        private enum eEAI
        {
		    EAI_NONE = 0,
		    EAI_FALL,
		    EAI_DEAD,
		    EAI_KILL,
		    EAI_01_APPEAR,
		    EAI_01_RUN,
		    EAI_01_DECELE1,
		    EAI_01_PAUSE1,
		    EAI_01_ATTACK,
		    EAI_01_DECELE2,
		    EAI_02_APPEAR,
		    EAI_02_RUN,
		    EAI_02_PAUSE1,
		    EAI_02_PAUSE2,
		    EAI_02_DECELE1,

	    }
	
	    /// <summary>
	    /// The statics are shared by every instance of this type. Only m_Loaded is touched by
	    /// unload; these references are left as they are.
	    /// </summary>
	    private static GameObject					m_Enemy01Org			= null;
        private static GameObject					m_HitEffect01Org		= null;
        private static GameObject					m_HitEffect02Org		= null;
        private static GameObject					m_InEffect00Org			= null;
	    private static GameObject					m_OutEffect00Org		= null;
	    private static GameObject					m_Flash_00Org			= null;
        private static GameObject					m_Flash_CameraAttach_00Org= null;
        private static GameObject					m_Aria_00Org			= null;
	
	    public GameObject 			m_AriaObj 			= null;
	    public GameObject 			m_FlashObj			= null;
	    public GameObject 			m_FlashAttachObj	= null;
	
	    private Animator 	m_Anim			= null;
	
	    private float		m_interTimeMax		= 0.0f;
	    private float		m_interTime			= 0.0f;

        private float		m_Drop				= 0.0f;
        private static bool m_Loaded = false;

        public static void preload()
	    {
	    	
	    }
	    public static void unload()
        {
            // リソース解放(何も処理を行わなくとも、本体が消えれば自動的に開放されている)
            m_Loaded     = false;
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
	
	    private void UpdateA( float px, float pz)
	    {
	
	    }
	
	    public override void UpdateEnemy( float px, float pz)
	    {
		    ++AnimeCount ;

	        // The call that lifts AnimeCount to 1 runs only the base update and registers the
	        // object with the manager. The counter is reset to 0 below, so this branch also takes
	        // the first call of every later cycle.
	        if (AnimeCount == 1)
	        {
        		base.UpdateEnemy(px, pz);
                m_Manager.AddEnemyObj(gameObject);
        		return;
	        }
	        // Example: with PauseFrame 3 the counts go 1 (register), 2 (skip), 3 (reset and step).
	        // With PauseFrame 1 or 2 the calls alternate between register and step.
	        if ( AnimeCount < m_Manager.PauseFrame )
	    	    return;
    	    else AnimeCount = 0;

            // BossMgr is refreshed before UpdateA, so the step reads the manager's current value.
            BossMgr = m_Manager.GetBossMgr();
		    UpdateA( px, pz);
	        base.UpdateEnemy( px, pz);
	    }
    }
}
