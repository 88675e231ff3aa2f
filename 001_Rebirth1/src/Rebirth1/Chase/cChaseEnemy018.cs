using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 018. It assigns BossMgr and registers only when the count reaches 1, then steps
    /// when the count reaches PauseFrame.
    /// </summary>
    public class cChaseEnemy018 : cChaseEnemy
    {
	    public cChaseEnemy018(GameObject obj) : base(obj)
	    {
	    }

	    public const string EFFPATH					= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne006_001/";

	    const int TURN_MASK				= 100;

	    string BODY_ROOT					= "Armature/Circle001_Circle006";

	    eEAI			m_Eai				= eEAI.EAI_NONE;
	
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
	    /// The values are explicit, so reordering the entries does not change their numbers.
	    /// </summary>
	    enum eACID
	    {
		    SE_DRILL_LOOP = 0,
		    SE_MOTOR_LOOP = 1,
		    SE_TYPHOON_LOOP = 2,
		    SE_SWORD_HIT = 3,
	    }

        /// <summary>
        /// This is a literal name rather than a stage constant. Unlike 017 and 019, it does not
        /// follow a rename in a stage class.
        /// </summary>
        string ATK_TURN_END	= "Stage002_Turn_End" ;

        /// <summary>
        /// These statics are shared by every 018 instance, and unload resets only m_Loaded.
        /// </summary>
        private static GameObject					m_Enemy18Org			= null;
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
 	    float		m_interTime		= 0.0f ;
 	    float 		m_Drop		= 0.0f ;
	    bool 		m_TurnRight 	= false;
	    float 		m_MoveZ		= 0.0f;
	    float 		m_RambleTime 	= 2.0f;
	
	    mbChaseEnemy018 m_Beh 				= null;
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
                // BossMgr is refreshed only in this branch. Because AnimeCount is reset to 0 after
                // each step, the branch runs again at the start of every cycle.
                BossMgr = m_Manager.GetBossMgr();
                m_Manager.AddEnemyObj( gameObject );
		        return;
	        }
	        // Example: with PauseFrame 3 the counts go 1 (set BossMgr and register), 2 (skip), 3
	        // (step).
	        if (AnimeCount < m_Manager.PauseFrame)
		        return;
    	    else AnimeCount = 0;

            // UpdateA relies on the BossMgr value assigned in the count-1 branch of the same
            // cycle.
            UpdateA ( px, pz) ;
    	    base.UpdateEnemy ( px, pz) ;
	    }
    }
}
