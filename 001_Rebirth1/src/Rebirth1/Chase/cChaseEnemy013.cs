using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// Enemy type 013. It uses the same call counting as the other chase enemies: register on count
    /// 1, then step when PauseFrame is reached.
    /// </summary>
    public class cChaseEnemy013 : cChaseEnemy
    {
	public cChaseEnemy013(GameObject obj) : base(obj)
	{
	}

	// 攻撃力低下/オブジェ撃破(ビーム用)
        const float ATTACK_D_APPEAR_WAIT			= 1.0f;
        const float ATTACK_D_SPEED_Z				= 0.8f;
        const float ATTACK_D_APPEAR_POS				= 40.0f;
        const float ATTACK_D_POS_Z					= 60.0f;
        const float ATTACK_D_ATTACK_WAIT			= 1.5f;
        const float ATTACK_D_ATTACK_SPEED			= 0.1f;
        const float ATTACK_D_ATTACK_WALL			= 2.7f;
        const float ATTACK_D_ROLL_TIME1				= 0.25f;
        const float ATTACK_D_ROLL_TIME2				= 0.25f;

	    // 移動範囲
        const float POS_Z_LIMIT						= -10f;
	    string BODY_ROOT							= "Armature/Bip001";
	
	    /// <summary>
	    /// These statics are shared across all instances of this type, not held per enemy.
	    /// </summary>
	    static GameObject					m_Enemy02Org			= null;
        static GameObject					m_HitEffect01Org		= null;
        static GameObject					m_HitEffect02Org		= null;
        static GameObject					m_InEffect00Org			= null;
        static GameObject					m_OutEffect00Org		= null;
        static GameObject					m_Eff_Attack_00Org		= null;
	    GameObject					    m_Stand1				= null;
	    GameObject					    m_Stand2				= null;
	
	    Animator 	m_Anim			= null;

	    // 複数回当たらない用
        bool		m_HitWall 			= false;
        float		m_interTimeMax 		= 0.0f;
        float		m_interTime 		= 0.0f;
        float		m_Drop 				= 0.0f;
        static bool m_Loaded = false;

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
        private void CheckDead()
        {
        }
	    private void UpdateA( float px, float pz)
	    {
		
	    }
	    public override void UpdateEnemy( float px, float pz)
	    {
	        ++AnimeCount;

	        // The counter is reset to 0 after each step, so this register branch runs again at the
	        // start of every cycle, not just once.
	        if (AnimeCount == 1)
	        {
                base.UpdateEnemy(px, pz);
                m_Manager.AddEnemyObj(gameObject);
		        return;
	        }
	        // The logic step runs once per max(PauseFrame, 2) calls. For example, PauseFrame 4
	        // gives counts 1, 2, 3, 4, and the step runs at 4.
	        if (AnimeCount < m_Manager.PauseFrame)
		        return;
    	    else AnimeCount = 0;

            // BossMgr is set before UpdateA so the step sees the current boss manager.
            BossMgr = m_Manager.GetBossMgr();
		    UpdateA( px, pz);
		    base.UpdateEnemy( px, pz);
	    }
    }
}
