using UnityEngine;

namespace Rebirth1.Chase
{
/// <summary>
/// Enemy type 020. It registers on count 1 and runs its step when AnimeCount reaches PauseFrame.
/// </summary>
public class cChaseEnemy020 : cChaseEnemy
{
	public cChaseEnemy020(GameObject obj) : base(obj)
	{
	}

	private const string ANIM_DEATH			    = "death";
    private const string ANIM_DAMAGE			= "damage";
    private const string ANIM_ATTACK1			= "attack001";
    private const string ANIM_ATTACK2			= "attack002";
    private const float LOCKON_POS_Z			= 15.0f;
    private const float ATK01_APPEAR_TIME		= 1.0f;
    private const float ATK01_POS_Z0			= 50.0f;
    private const float ATK01_POS_Y			    = 0.1f;
    private const float ATK01_POS_ZE			= -5.0f;
    private const float ATK01_MOVE_SPD1		    = -3.0f;
    private const float DEAD_MOVE_SPD			= -0.4f;
	
	// 移動範囲
    private const float POS_Z_LIMIT			    = -10.0f;
	public const string EFFPATH					= "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne007_001/";
	string BODY_ROOT					= "Armature/Root";
	
	eEAI			m_Eai				= eEAI.EAI_NONE;
	
	/// <summary>
	/// The enum is public but the field is private. Values after EAI_NONE are implicit, so
	/// inserting one shifts later states.
	/// </summary>
	public enum eEAI
    {
		EAI_NONE					= 0,
		EAI_FALL,
		EAI_DEAD,
		EAI_KILL,
		EAI_01_APPEAR,
		EAI_01_RUN,
		EAI_01_MOVEX,
		EAI_01_DECELE1,
	}
	
	/// <summary>
	/// These are static and shared by all 020 instances. unload clears only m_Loaded.
	/// </summary>
	private static GameObject					m_EnemyOrg				= null;
    private static GameObject					m_HitEffect01Org		= null;
    private static GameObject					m_HitEffect02Org		= null;
    private static GameObject					m_InEffect00Org			= null;
	private static GameObject					m_OutEffect00Org		= null;
	private static GameObject					m_FootSmoke_00Org		= null;
	
	Animator 	m_Anim			= null;
	
	float		m_interTimeMax		= 0.0f;
 	float		m_interTime		= 0.0f;
 	float 		m_Drop		= 0.0f ;
 	cChaseAudioClip   			m_AudioClip		= null;
	mbChaseEnemy020 m_Beh				= null;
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

	protected override void ExecDamage(long damageValue)
	{
	}
	

	void CheckDead()
	{

	}
	
	void MoveY( float valY, float scale)
	{
	}
	
	void UpdateA ( float px, float pz)
	{
	}
	
	public override void UpdateEnemy( float px, float pz)
	{
	        ++AnimeCount;

	        // The reset to 0 below brings each cycle back to this branch, so AddEnemyObj is called
	        // once per cycle.
	        if (AnimeCount == 1)
	        {
    		    base.UpdateEnemy(px, pz);
                m_Manager.AddEnemyObj(gameObject);
    		    return;
	        }
    	    // Example: with PauseFrame 2 the calls alternate between register (count 1) and step
    	    // (count 2).
    	    if (AnimeCount < m_Manager.PauseFrame)
    		    return;
    	    else AnimeCount = 0;

            // BossMgr is assigned before UpdateA so the step sees the current boss manager.
            BossMgr = m_Manager.GetBossMgr();
    	    UpdateA(px, pz);
    	    base.UpdateEnemy(px, pz);
	}
}
}
