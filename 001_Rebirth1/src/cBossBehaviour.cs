using UnityEngine;
using Rebirth1.Chase;

/// <summary>
/// Shared behaviour for every boss. It holds position and the current action, routes weapon, pierce
/// and break damage, queues healing, and builds boss-specific sound keys.
/// </summary>
public class cBossBehaviour : MonoBehaviour {

	public enum eAction{
		ACTION_SLEEP,
		ACTION_RANDOM ,
		ACTION_MOVE_A ,
		ACTION_MOVE_B ,
		ACTION_MOVE_C ,
		ACTION_MOVE_D ,
		ACTION_MOVE_E ,
		ACTION_COURSE_A,
		ACTION_COURSE_B,
		ACTION_ATTACK_A,
		ACTION_ATTACK_B,
		ACTION_ATTACK_C,
		ACTION_ATTACK_D,
		ACTION_ATTACK_E,
		ACTION_ATTACK_F,
		ACTION_ATTACK_G,
		ACTION_NEAR_ATTACK_A,
		ACTION_NEAR_ATTACK_B,
		ACTION_NEAR_ATTACK_C,
		ACTION_RESTART,
		ACTION_RESTART2,
		ACTION_JUMP,
		ACTION_DEAD,
		
	}

	
	public string TR_RESTART_ENEMY = "RestartEnemy";
	
	protected float	BOSS_SPEED				= 10f ;
	protected float	AFTER_LIMIT_BREAK_ESCAPE = 50f ;
	protected float	BOSS_ESCAPE_LENGTH		= 50f ;
	
	protected int	ENERGY_PARTICLE			= 200000;	//	爆発パーティクル
	protected int	ENERGY_NUM				= 300;		//	爆発パーティクルのサウンド用ナンバー
	
	public float	BOSS_BORDER_LINE = 50f; // ボス出現ライン
	
	private const float	FAR_APPROACH_RATE = 0.2f;	// 遠くからプレイヤーに近づくときの修正係数
	private const float	APPROACH_RATE = 0.5f;	// プレイヤーに近づくときの修正係数
	
	private const float RANGE_SCALE_X	= 1.1f;
	private const float RANGE_SCALE_Z	= 2.0f;

	protected const float	ATK_LIMIT_Z = 50f;
	protected const float	BOSS_HOMEZ = 0f ;
	protected const float	BOSS_RESTART_Z = 10f ;	// プレイヤーボスまでの距離で出現する

	protected const float	MOVE_RANGE = 0.5f ;

	private const float	BOSS_MOVE_SPEED = 1f;	// ボスの移動速度

	protected float	m_BodyRadius = 0f;
	
	protected float	m_BossSpeed = 0f ;
	
	public float	m_VisibilityOutRange = 50f ;
	public float	m_VisibilityInRange = 30f ;
	
	public eAction	m_Action = eAction.ACTION_SLEEP ;
	public eAction	m_NextAction = eAction.ACTION_SLEEP ;
	
	public float	m_X = 0f ;
	public float	m_Y = 0f ;
	public float	m_Z = 0f ;
	
	protected float	m_XMax = 0f ;
	protected float	m_XSpeed = 0f ;
	
	protected bool	m_ActionRunning = false ;
	protected bool	m_CourseRunning = false ;

	protected bool  m_NotCollision2D = false;
	
	protected cChaseAttackInfo	m_AttackInfo = null ;
	
	public cMakeMap	m_MakeMap = null ;
	
	public Animator	m_Anim = null ;
	protected static GameObject m_FadeInM_00Org = null;
	protected static GameObject m_FadeInS_00Org = null;
	protected static GameObject m_FadeInL_00Org = null;
	/// <summary>
	/// Index 0 holds the S signal effect, 1 the M and 2 the L, matching the load order in
	/// preloadCommon.
	/// </summary>
	protected static GameObject[] m_DA_Signal_00Org = null;
	
	public const string COMMON00 = "Assets/ABResources/Chase/Effect/Enemy/Boss/Common000/" ;
	
	private GameObject	m_Eff_Barrier = null ;//	防御バフエフェクト
	
	private Rebirth1.Chase.cChaseEnemy m_ChaseEnemy;	// 配下の敵クラス cChaseBoss??? を保持

	protected float m_ScaleX = 0f;
	protected float m_ScaleZ = 0f;
	
	protected bool m_CollisionSleep = false;

	public long HealSum{ set{} }
	
	public float EscapeLength{ set{} }

	public float CurrentSpeed{ set{ m_Speed = value; } }
	
	private bool[] renderEnabled = null;
	private bool[] colliderEnabled = null ;
	
	private int m_LastLimitBreakLevel = 0 ;

	private GameObject m_DA_SignalObj = null;
	
	private float	m_Speed = 0f ;
	private float	m_LastBossZ = 0f ;
	
	private float	m_EscapeLength = 35f ;
	protected int	m_BossId = 0 ;
	
	private long	m_HealSum = 0 ;

	protected GameObject m_SeBody = null;

	/// <summary>
	/// Attack step counter of the CheckAtk methods (0: the attack has not begun).
	/// </summary>
	protected int aCnt = 0;

	protected float m_BulletWait = 0f;

	/// <summary>
	/// Registers the engine sound name once; later calls keep the first one.
	/// </summary>
	protected void RegistSE(ref string seName, string se)
	{
		if (seName == null) {
			seName = se;
		}
	}

	/// <summary>
	/// True while the boss runs faster than its base speed.
	/// </summary>
	protected bool IsBoost()
	{
		return m_Speed > BOSS_SPEED;
	}
	
	protected void ResetCollision2D()
	{
	}
	
	/// <summary>
	/// An override that skips base.preload() never loads the shared effects, since preloadCommon is
	/// private.
	/// </summary>
	public virtual void preload(){
		preloadCommon();
	}
	
	private void preloadCommon(){
		// Loads only when all four shared originals are unset, so every boss after the first
		// reuses them. ReferenceEquals tests for a real null reference, not Unity's
		// destroyed-object equality.
		if (
			System.Object.ReferenceEquals(m_FadeInM_00Org,null) &&
			System.Object.ReferenceEquals(m_FadeInS_00Org,null) &&
			System.Object.ReferenceEquals(m_FadeInL_00Org,null) &&
			System.Object.ReferenceEquals(m_DA_Signal_00Org,null)
		){
			Loader.cAssetData asset;
			asset = Loader.AssetStockManager.GetAsset(COMMON00+"Eff_Enemy_BossFadeInM_00");
			m_FadeInM_00Org = (UnityEngine.GameObject)asset.GetObj(0);
			
			asset = Loader.AssetStockManager.GetAsset(COMMON00+"Eff_Enemy_BossFadeInS_00");
			m_FadeInS_00Org = (UnityEngine.GameObject)asset.GetObj(0);
			
			asset = Loader.AssetStockManager.GetAsset(COMMON00 + "Eff_Enemy_BossFadeInL_00");
			m_FadeInL_00Org = (UnityEngine.GameObject)asset.GetObj(0);
			
			asset = Loader.AssetStockManager.GetAsset(COMMON00+"Eff_Boss_DA_Signal_S_00");
			m_DA_Signal_00Org = new GameObject[3];
			m_DA_Signal_00Org[0] = (UnityEngine.GameObject)asset.GetObj(0);
			asset = Loader.AssetStockManager.GetAsset(COMMON00+"Eff_Boss_DA_Signal_M_00");
			m_DA_Signal_00Org[1] = (UnityEngine.GameObject)asset.GetObj(0);
			asset = Loader.AssetStockManager.GetAsset(COMMON00+"Eff_Boss_DA_Signal_L_00");
			m_DA_Signal_00Org[2] = (UnityEngine.GameObject)asset.GetObj(0);
			
			

		}
	}
	
	/// <summary>
	/// Static, so it clears the originals for every boss at once; the next preload loads them
	/// again.
	/// </summary>
	public static void unloadCommon(){
		m_FadeInM_00Org = null;
		m_FadeInS_00Org = null;
		m_FadeInL_00Org = null;
		m_DA_Signal_00Org = null;

	}

	public virtual void Start () {
		// Puts the boss to sleep and back at the origin before the collision flag is checked.
		SetAction(eAction.ACTION_SLEEP);
	
		m_X = 0f ;
		m_Y = 0f ;
		m_Z = 0f ;
		
		ResetCollision2D();
		if(m_NotCollision2D){
			Debug.Log("cBossBehaviour.Start : Boss2DCollision Off");
		}
		
	}
		
	protected void ExecDead()
	{
	}
	
	protected void FastMove(float targetX,float targetZ,float rate)
	{
	
	}
		
	protected void MoveXZ(float targetX,float targetZ,float range,float speedX,float speedZ)
	{
	}

	// Z方向のみの移動
	protected void MoveZ(float targetZ,float range)
	{	 
	}


	public virtual void SetAction(eAction act)
	{
		// m_Action is stored before the switch, so it holds even for actions that fall through to
		// the default branch.
		m_Action = act ;
		switch(act){
			case eAction.ACTION_SLEEP : {
						m_CollisionSleep = false;
					}break ;
			case eAction.ACTION_RANDOM : {
						m_CollisionSleep = false;
					}break ;
			case eAction.ACTION_MOVE_A : {
				
					} break ;

			case eAction.ACTION_MOVE_B : {
					} break ;

			case eAction.ACTION_MOVE_C : {
					}break ;

			case eAction.ACTION_MOVE_D:	{ // とにかく近づくだけ。
					}break;
			case eAction.ACTION_MOVE_E: { // とにかく近づくだけ。
					}break;
			case eAction.ACTION_COURSE_A : {
				
					}break ;

			case eAction.ACTION_COURSE_B : {
				
					}break ;

			case eAction.ACTION_ATTACK_A : {
				
					}break ;
			case eAction.ACTION_ATTACK_B : {
				
					}break ;
			case eAction.ACTION_ATTACK_C : {

					}break ;
			case eAction.ACTION_ATTACK_D : {
				
					}break ;
			case eAction.ACTION_ATTACK_E : {
				
					}break ;
			case eAction.ACTION_ATTACK_F : {
				
					}break ;
			case eAction.ACTION_ATTACK_G : {
				
					}break ;
			case eAction.ACTION_NEAR_ATTACK_A : {
					}break ;
					
			case eAction.ACTION_NEAR_ATTACK_B : {
					}break ;
					
			case eAction.ACTION_NEAR_ATTACK_C : {
					}break ;
			
			// Both restart actions flag the map for restart and turn 2D collision off.
			case eAction.ACTION_RESTART : {
					if(m_MakeMap){
						m_MakeMap.SetIsRestart(true);
					}
					SetNotCollision2D(true);
				}break;

			case eAction.ACTION_RESTART2 : {
					if(m_MakeMap){
						m_MakeMap.SetIsRestart(true);
					}
					SetNotCollision2D(true);
				}break;

			case eAction.ACTION_DEAD : {
					// The stage is marked as having a dead boss before ExecDead runs.
					cChaseStage.SetIsDeadBoss();
					SetNotCollision2D(true);
					ExecDead();
				}break;
			
			// Actions with no case of their own, such as ACTION_JUMP, log an error here.
			default:{
					Debug.LogError("")	;
				}break ;
		}
	}
	
	public virtual void SetMakeMap(cMakeMap makemap)
	{
		m_MakeMap= makemap ;
	}
	
	/// <summary>
	/// Forwards the hit to the cChaseEnemy on the same object and spawns a new barrier-hit effect
	/// each call; m_Eff_Barrier keeps only the latest one.
	/// </summary>
	public void BarrierHit(){
    	m_ChaseEnemy.BarrierHit();
    	m_Eff_Barrier = (GameObject)GameObject.Instantiate(cChaseStage.m_Boss_Barrier_HitOrg) ;
    }
        	
	public void BigEscape(){
	}
	
	public virtual void ExecDamage(long damageValue){
	}

	/// <summary>
	/// Ignored once the boss is dead, when no enemy is held, or while the barrier is up; attack
	/// types other than ATTACK and BREAK do nothing.
	/// </summary>
	public void ExecuteDamage(cChaseAttackInfo cai){
		if(cChaseStage.IsBossDead()){
			return;
		}
		if(m_ChaseEnemy == null)
		{
			return;
		}
   		if(m_ChaseEnemy.m_IsBarrie){
   			return;
   		}
    	if(cai.m_AttackType==cChaseAttackInfo.eType.ATTACK){
	        ExecDamage(cai.m_Value);
			// On top of ExecDamage, the gauge loses half the hit as a fraction of HPMax: HPMax
			// 1000, value 200, slider 0.8 drops to 0.7 and the label shows 700.
			if(cai.isPierce){	// special attack piercing the boss does half damage to health bar
				UILabel HPLabel = GameObject.Find("Canvas/Count_EnemyHP").GetComponent<UILabel>();
				UISlider HPSlider = GameObject.Find("Canvas/HPGauge").GetComponent<UISlider>();
				HPSlider.value -= (float)cai.m_Value/2f/m_ChaseEnemy.HPMax;
				HPLabel.SetText((int)(HPSlider.value * (float)m_ChaseEnemy.HPMax));
			}
		} else if(cai.m_AttackType==cChaseAttackInfo.eType.BREAK){
			// A break passes the enemy's whole HPMax as damage.
			ExecDamage(m_ChaseEnemy.HPMax);
    	}
    	
    }

	public void ExecuteDamage(cChaseCollision cc){
   		if(m_ChaseEnemy.m_IsBarrie){
   			return;
   		}
   		// Collisions wider than 63 also notify a SecondBoss on the parent, if there is one; damage
   		// is applied either way.
   		if (cc.m_Radius > 63.0f) {
   			SecondBoss my_secondboss = transform.parent.gameObject.GetComponent<SecondBoss>(); 
   			if (my_secondboss != null) my_secondboss.RocketHit();
   		}
        ExecDamage(cc.m_AttackValue);

	}
    
	public void HealHP(long val){
		// Only accumulates; nothing here applies the sum to health.
		m_HealSum += val ;
	}
	
	protected virtual void CheckDead(){
	}


	public void LateUpdateBoss ()
	{
	}
	
	public void SetNotCollision2D(bool val){
		// Only turning collision off is logged.
		m_NotCollision2D = val;
		if(m_NotCollision2D){
			Debug.Log("cBossBehaviour.SetNotCollision2D : Boss2DCollision Off");
		}
	}
	
	// コース上の位置 (m_Z はプレイヤーの前の距離) へ
	public void UpdateBoss(){
		transform.localPosition = new Vector3( m_X, m_Y, m_Z );
	}
	
	public virtual void Update(){
		// No boss update while the stage is restarting or after the boss has died.
		if(cChaseStage.State == cChaseStage.eState.RESTART)
			return;

		if(cChaseStage.State == cChaseStage.eState.DEADBOSS)
			return;
	}
	
	/// <summary>
	/// The key is "Boss", the id padded to two digits, "_" and the name: id 7 with "Roar" gives
	/// "Boss07_Roar". With a target object the sound plays on it.
	/// </summary>
	public void PlayAudio(string str,GameObject targetObj = null){
		if(targetObj!=null){
			SoundManager.PlaySE( "Boss"+m_BossId.ToString("D2") +"_"+str , targetObj );
		}else{
			SoundManager.PlaySE( "Boss"+m_BossId.ToString("D2") +"_"+str );
		}
	}
	
	public void StopAudio(string str){
			// Builds the same key as PlayAudio, so the name must match the one played for the stop
			// to find it.
			SoundManager.StopSE( "Boss"+m_BossId.ToString("D2") +"_"+str );
	}
}
