/// <summary>
/// プレイヤー挙動
/// </summary>
#define SE_DISABLE
using UnityEngine;

public partial class cChasePlayer : MonoBehaviour
{
    /// <summary>
    /// 攻撃列の間隔
    /// </summary>
    protected float ATTACK_LANE = 0.2f;

    /// <summary>
    /// 攻撃時の移動速度x
    /// </summary>
    protected float ATTACK_MOVE_SPEED = 15f;

    /// <summary>
    /// バイクの傾斜
    /// </summary>
    protected float ATTACK_BANK_RATE = 4/15.0f;

    /// <summary>
    /// 追尾無敵時の移動速度x
    /// </summary>
    protected float BLOW_MOVE_SPEED = 10f;

    /// <summary>
    /// 771: Destroys the character, the weapon and the 2D collision object in that order and nulls
    /// each field, so a second call finds them null and skips them.
    /// </summary>
    private float BLOW_REDUCE_SCALE;

    /// <summary>
    /// プレイヤーのX方向追従速度
    /// </summary>
    protected float X_SPEED_RATE = 40.0f;

    /// <summary>
    /// プレイヤーのZ方向追従速度
    /// </summary>
    protected float Z_SPEED_RATE = 40.0f;

    /// <summary>
    /// プレイヤースティアリングの限界 上
    /// </summary>
    protected float STEER_UP_SPEED = 3;

    /// <summary>
    /// プレイヤースティアリングの限界 下
    /// </summary>
    protected float STEER_DOWN_SPEED = 3;
    /// <summary>
    /// 1034: Only the flag is written, and only when the value changes.
    /// </summary>
    const float STURDY_WAIT = 0.5f;

    /// <summary>
    /// 1059: Stays 0 when there is no collision singleton, and the probe point is fixed 0.8 ahead
    /// on z.
    /// </summary>
    protected float m_ImpactResistance;

	/// <summary>
	/// 1078: Pushes a non-zero steer further from zero by (3 / 1.5) × speedNow while keeping its
	/// sign, and a zero steer stays zero. For example, 0.5 with speedNow 0.2 becomes 0.9.
	/// </summary>
	private float m_SturdyWait;

    /// <summary>
    /// 1085: Blends two terms by TimeSlip: at 0 it adds 0.5 × sign × speedNow, and at 1 it adds 0.9
    /// × m_CurveSteer × speedNow. For example, speedNow 2, TimeSlip 0.5, steer 0.9 and no curve
    /// give 0.5 + 0.9 = 1.4. This result is not clamped before the lane check.
    /// </summary>
    protected float m_Camera2DispSpeed;

    /// <summary>
    /// 1101: Probes the lane the bike would reach if the current steer were applied sideways.
    /// </summary>
    const float KEY_PAD_SPEED = 240;
    
    /// <summary>
    /// 1117: A normal below 0.3 at the fixed probe counts as a collision.
    /// </summary>
    const float PAD_ROOMX = 0.3f;
    /// <summary>
    /// 1119: Reacts only when the integer part of the lane changes. For example, with current lane
    /// 1.2, steered lane aaa 2.1 and newLane1 2.05, CenterLane is 2.075 and the target is 2.075 × 4
    /// = 8.3, while the z offset target drops to speed × 0.05.
    /// </summary>
    const float PAD_ROOMY = 0.3f;

    /// <summary>
    /// スライド開始速度基準値
    /// </summary>
    const float GOOD_SLIDING_ROOM = 8;

    /// <summary>
    /// 追尾範囲
    /// </summary>
    public const float PLAYER_RANGE_MINZ = -2.5f;
    /// <summary>
    /// 1454: The kill component is added before the parent is deactivated below, so each hit object
    /// already carries it when it is later activated.
    /// </summary>
    public const float PLAYER_RANGE_MAXZ = 10f;

    /// <summary>
    /// 愛用の棒撃ち壁のレーン幅
    /// </summary>
    private const float WALL_ATTACK_LANE = 0.1f;
    /// <summary>
    /// 1549: Holds the Animator state and parameter names for a player setup with a single slide
    /// direction and a jump success or failure parameter. It also keeps private jump, slide and hit
    /// flags and a list for weapon hits. Other code can read or replace the public name strings so
    /// they match the Animator controller.
    /// </summary>
    private const float WALL_ATTACK_SWING_SPEED = 15f;
    /// <summary>
    /// 1616: Private, unlike the public anim in cPlayer01Behaviour, so only this class can assign
    /// or read it.
    /// </summary>
    private const float WALL_ATTACK_SWING_X = 0.1f;
    /// <summary>
    /// 1620: Starts true, and m_WeaponHit is an untyped list whose entries must be cast when read.
    /// </summary>
    private const float WALL_ATTACK_SWING_Y = 0.2f;

    /// <summary>
    /// 被弾時カメラ
    /// </summary>
    const float DAMAGED_CAMERA_SPEED1 = 2.0f;
    const float DAMAGED_CAMERA_SPEED2 = 0.25f; 
    const float DAMAGED_CAMERA_TIME1 = 0.4f;
    const float DAMAGED_CAMERA_TIME2 = 4f;

    const float SPEED_MAX_TIME0 = 1.5f;
    const float SPEED_MAX_TIME1 = 0.5f;
    const float SPEED_MAX_TIME2 = 3f;

    /// <summary>
    /// ベストスライド傾き開始
    /// </summary>
    const float BEST_SLIDING_ROT_OFS1 = 180f;
    /// <summary>
    /// ベストスライド傾き最大
    /// </summary>
    const float BEST_SLIDING_ROT_OFS2 = 210f;
    const float BEST_SLIDING_ROT_OFS3 = 190f;
    /// <summary>
    /// ベストスライド終了時の戻り傾斜
    /// </summary>
    const float BEST_SLIDING_Z1 = -30f;

    const float BEST_SLIDING_Z2 = 2f;

    const float BEST_SLIDING_TIME_SCALE = 0.3f;

    const float NEAR_GAP_X = 0.2f;
    const float NEAR_GAP_Z = 0.2f;

    /// <summary>
    /// 2D::バイク壁検出幅
    /// </summary>
    const float COLLISION2D_WALLX = 7.5f;

    /// <summary>
    /// プレイヤー2dの挙動
    /// </summary>
    const float PLAYER_FOLLOW_RATEX = 7.5f;

    const float PLAYER_FOLLOW_RATEZ = 7.5f;

    public const float GOOD_JOB_SPEED_BONUS = 1;

    const float LATENCY_AFTER_FORCE_SLIDE = 1;

    private const float RADIAN2DEGREE = 57.29576f;


	/// <summary>
	/// スリップ内側 ジャンプ実行
	/// </summary>
	/// <remarks>
	/// スリップ到達時点。バーicon表示まで0.7sec、でっぱり・猫足まで1.3sec。
	/// ジャンプ実行。この時間はスリップ可能な区画で、攻撃を受けない。
	/// </remarks>
    const float SLIDE_WAIT_TIME1 = 1.1f;

    /// <summary>
    /// スリップ外側 ジャンプ実行
    /// </summary>
	/// <remarks>
	/// スリップ到達時点。バーicon表示まで0.7sec、でっぱりまで1.3sec（猫足は未対応）
	/// ジャンプ実行。この時間はスリップ可能な区画で、攻撃を受けない。
	/// </remarks>
    const float SLIDE_WAIT_TIMES = 0.3f;

    /// <summary>
    /// 猫足内側 ジャンプ実行
    /// </summary>
    const float SLIDE_WAIT_TIME2 = 0.3f;
    const float SLIDE_WAIT_TIME2B = 0.5f;

    /// <summary>
    /// 猫足外側 スライド入力開始
    /// </summary>
    const float SLIDE_WAIT_TIME3 = 0.5f;

    /// <summary>
    /// 猫足内側 とっさ最終 スライド出力
    /// </summary>
    const float SLIDE_WAIT_TIMEB = 0.45f;

    /// <summary>
    /// でっぱり内側 ジャンプ出力
    /// </summary>
	/// <remarks>
	/// スリップ到達時点 から +0.5秒 経過。
	/// スライド得意モーションのココで出力を終え、
	/// 土台やバーはスライドのまま進む。
	/// ジャンプは、ココから地面に戻るまで平均 0.92秒= 22.444フレーム
	/// </remarks>
    const float JUMP_WAIT_TIME1 = 0.3f;
    
    /// <summary>
    /// ひょこっと パス終了 しかし着地ペタペタモーションが再生されるので0.2秒ほど
    /// </summary>
    const float JUMP_WAIT_TIME3 = 0.5f;
    const float AFTER_JUMP_WAIT = 40 / 60.0f;
    
    /// <summary>
    /// 内側 あと3歩くらいか
    /// </summary>
    const float AFTER_SLIDE_WAIT = 6/60.0f;
    
    /// <summary>
    /// ジャンプ攻撃判定時間
    /// </summary>
    const float JUMP_ATTACK_TIME = 0.5f;

    const float HANDLE_SCALE_X = 0.2f;
    const float HANDLE_SCALE_Z = 0.2f;

    /// <summary>
    /// キーボード入力に実質的な効果がある閾値
    /// </summary>
    const float STEER_INPUT_GAP = 0.4f;
    const float PUSH_SPEED = 6;

    protected const float BIKE_SE_COUNT_MAX = 5;

    protected const float BIKE_SE_PITCH_MIN = 1.0f;

    protected const float BIKE_SE_PITCH_ADD = 0.3f;

    /// <summary>
    /// タイヤ半径
    /// </summary>
    const float TireRadius = 0.6f;

    /// <summary>
    /// 叩いた領域
    /// </summary>
    const float TAP_ROOM_X1 = 0.01f;
    const float TAP_ROOM_Z1 = 0.1f;
    const float TAP_ROOM_X2 = 0.4f;
    const float TAP_ROOM_Z2 = 4.3f;

    /// <summary>
    /// 武器
    /// </summary>
    protected GameObject m_SwingObj;

    public enum ePlayerID {
      PLAYER_NONE
        ,CLOUD_STRIFE
    };

	/// <summary>
    /// キャラクターが使えるスキル
    /// </summary>
    protected bool m_BarricadeBreakSkill = false;
    protected bool m_WallAttackSkill = false;
    protected bool m_SuperWallAttackSkill = false;
    protected float m_HeatUpRate = 0;
    protected float m_ChargeBoostRate = 0;

    public  ePlayerID m_ID =  ePlayerID.PLAYER_NONE;

    public GameObject m_MakeMapObject;
    public cMakeMap m_MakeMap;

    /// <summary>
    /// 壁旅戦士モード制御
    /// </summary>
    float WALL_ATTACK_SEPARATE;
    float WALL_ATTACK_WAIT_TIME;
    float WALL_ATTACK_TIME2;
    float m_WallAttackX1;
    float m_WallAttackX2;
    float m_WallAttackTime;
    /// <summary>
    /// 棒撃ち壁範囲
    /// </summary>
    public float m_WallAttackRadius;
    /// <summary>
    /// 愛用の棒撃ち壁攻撃が入っている true:壁攻撃中
    /// </summary>
    public bool m_WallAttacked = false;
    /// <summary>
    /// 標準の壁キック相殺値
    /// </summary>
    public float m_WallCounterAttack;
    public float m_WallAttackSide;
    /// <summary>
    /// トキめく敵が棒撃ち壁に刺されている。
    /// </summary>
    public Rebirth1.Chase.cChaseEnemy  m_WallAttackEnemy;

    public Rebirth1.Chase.cChaseInput m_input;

    cChaseCamera m_CC;

    /// <summary>
    /// バイク表示フラグ
    /// </summary>
    public  bool         m_BikeVisible = true;

    /// <summary>
    /// タイヤの回転
    /// </summary>
    float m_TireAngle = 0;

    protected GameObject m_Bike;
    protected GameObject m_Char;
    protected GameObject m_Weapon;
    protected GameObject m_BikeControl;
    protected GameObject m_BikeFrontTire;
    protected GameObject m_BikeRearTire;

    protected GameObject m_Player_body;
    protected GameObject m_Player_hd_body;
    protected GameObject m_Player_hd_hole;
    protected GameObject m_Player_bike001;
    protected GameObject m_SwordRoot;

    protected GameObject m_BarricadeBreakAttach;
    protected string BARRICADE_BREAK_ATTACH = "swordRoot";

    protected cChaseShadow m_BikeShadow;

    protected float m_BikeShadowRate0;

    protected float m_BikeShadowRate1;

    protected cPlayer01Behaviour m_PlayerBehaviour =null;

    protected GameObject m_PlayerCollision2D = null;
    protected Rigidbody2D m_PlayerRigidbody2D = null;
    protected Collider2D[] m_PlayerCollider2D = null;
    protected cChaseMove2D m_PlayerMove2D = null;

    protected AudioSource m_BikeSePlayer = null;
    bool m_SeEnd;

    Rebirth1.Sys.iAudioPlayer m_BikeSlidePlayer = null;
    Rebirth1.Sys.iAudioPlayer m_BikeSpinPlayer = null;
    Rebirth1.Sys.iAudioPlayer m_BikeWallHitPlayer = null;
        private float m_BikeSeCount = 0;

        public float BikeSeCount {
            set {
                m_BikeSeCount = value;
            }
        }



    float m_JumpAttackTime;
    float m_JumpProhibitedTime;
    float m_JumpCountWait1;
    float m_JumpCountWait2;
    float m_JumpCountHeight;

    float m_WallHitCount = 0;

    float m_AfterJumpCount;

    bool m_ReserveJump, m_BigJumping, m_BigJumpAction, m_SuperJumping;

    bool m_GoodSliding;
    bool m_BestSliding;
    bool m_ReserveSlide;

    public bool ForceSlide {
        set {
            m_ForceSlide = value;
        }
    }

    bool m_ForceSlide;
    float m_ForceSlideWait;

    float m_SlideCountWait1, m_SlideProhibitedTime;
    float m_AfterSlideCount;

    bool m_InputJump, m_InputSlide;
    float m_NoOpWaitCount;
    float m_InvincibleCount;
    float m_DamageWaitCount;
    float m_DamageCameraCount;
    float m_PushBike;
    float m_WallHitCameraCount;

    public float JumpAttackTime {
        set {
            m_JumpAttackTime = value;
        }
    }

    public float JumpProhibitedTime {
        set {
            m_JumpProhibitedTime = value;
        }
    }

    public float JumpCountWait1 {
        set {
            m_JumpCountWait1 = value;
        }
    }

    public float JumpCountWait2 {
        set {
            m_JumpCountWait2 = value;
        }
    }

    public float JumpCountHeight {
        set {
            m_JumpCountHeight = value;
        }
    }

    public bool BigJumping {
        set {
            m_BigJumping = value;
        }
    }

    public bool BigJumpAction {
        set {
            m_BigJumpAction = value;
        }
    }

    public bool SuperJumping {
        set {
            m_SuperJumping = value;
        }
    }

    public bool GoodSliding {
        set {
            m_GoodSliding = value;
        }
    }

    public bool BestSliding {
        set {
            m_BestSliding = value;
        }
    }

    public bool DamagedCamera {
        set {
            m_Damaged = value;
        }
    }

    public float SlideCountWait1 {
        set {
            m_SlideCountWait1 = value;
        }
    }

    public float SlideProhibitedTime {
        set {
            m_SlideProhibitedTime = value;
        }
    }


    public bool InputJump {
        set {
            m_InputJump = value;
        }
    }

    public bool InputSlide {
        set {
            m_InputSlide = value;
        }
    }

    public float NoOpWaitCount {
        set {
            m_NoOpWaitCount = value;
        }
    }

    public float InvincibleCount {
        set {
            m_InvincibleCount = value;
        }
    }

    public float DamageCameraCount {
        set {
            m_DamageCameraCount = value;
        }
    }

    public float PushBike {
        set {
            m_PushBike = value;
        }
    }

    public float WallHitCameraCount {
        set {
            m_WallHitCameraCount = value;
        }
    }

    float m_JumpYOrg;
    float m_LandingHeight;

    public float JumpYOrg {
        set {
            m_JumpYOrg = value;
        }
    }

    float m_Steer;
    float m_CurveSteer;

    float m_SteerInput, m_SteerInputOld;
    float m_SteerZInput;

    float m_SteerLaneScale;

    float m_LaneAdd;

    float m_ZposAdd;

    float m_LaneFieldAdd;

    float m_Attack, m_AttackSide;

    float m_WheelSmokeWait;


    public float Steer {
        set {
            m_Steer = value;
        }
    }

    public float CurveSteer {
        set {
            m_CurveSteer = value;
        }
    }

    public float SteerInput {
        set {
            m_SteerInput = value;
        }
    }

    public float SteerInputOld {
        set {
            m_SteerInputOld = value;
        }
    }

    public Vector3 SteerInputScale {
        set {
            m_Steer = value.x;
            m_CurveSteer = value.x;
            m_SteerInput = value.x;
            m_SteerInputOld = value.x;
            m_SteerZInput = value.z;
            m_SteerLaneScale = value.z;
        }
    }


    public float SteerLaneScale {
        set {
            m_SteerLaneScale = value;
        }
    }

    public float LaneFieldAdd {
        set {
            m_LaneFieldAdd = value;
        }
    }

    cChaseDamage m_ChaseDamage;

    bool m_RedAction;
    bool m_DamagedCameraAction;
    float m_DamagedCameraRate;

    float m_KeypadX, m_KeypadY;

    long m_HealSum;

    public long HealSum {
        set {
            m_HealSum = value;
        }
    }

    public bool Damaged {
        set {
            m_Damaged = value;
        }
    }

    bool m_TappedFloor;
    float m_TapX, m_TapZ;
    float m_LaneNow, m_LaneTarget;

    Rebirth1.Chase.cChaseEnemy m_TappedEnemy;
    float m_PlayerOffsetZ, m_PlayerOffsetZTarget;

    public bool TappedFloor {
        set {
            m_TappedFloor = value;
        }
    }

    public float TapX {
        set {
            m_TapX = value;
        }
    }

    public float TapZ {
        set {
            m_TapZ = value;
        }
    }

    /// <summary>
    /// 叩いた敵
    /// </summary>
    public Rebirth1.Chase.cChaseEnemy  TappedEnemy {
        set {
            m_TappedEnemy = value;
        }
    }

    public float LaneTarget {
        set {
            m_LaneTarget = value;
        }
    }

    public float LaneNow {
        set {
            m_LaneNow = value;
        }
    }

    public float PlayerOffsetZ {
        set {
            m_PlayerOffsetZ = value;
        }
    }

    public float PlayerOffsetZTarget {
        set {
            m_PlayerOffsetZTarget = value;
        }
    }

    public float ZposAdd {
        set {
            m_ZposAdd = value;
        }
    }

    public float LaneAdd {
        set {
            m_LaneAdd = value;
        }
    }
    
    #region cChasePlayerForLOD
    GameObject m_Effect01, m_Effect03, m_Eff_Wheelmark;

    static GameObject[] m_Sword_Org;
    static GameObject[][] m_SwordLine_Org;
    static GameObject m_BackBodyHit_Org;
    static GameObject[][] m_AirSpeed_Org;
    static float[][]  m_AirSpeedTable = { new float[10] { 0.2f , 0.5f , 0.8f , 1.0f , 1.3f , 1.5f , 1.8f , 1.9f , 1.7f , 1.7f },
         new float[10] { 0.25f , 0.6f , 1.0f , 1.2f , 1.5f , 1.8f , 2.0f , 2.2f , 2.2f , 2.2f },
         new float[10] { 0.3f , 0.7f , 1.2f , 1.4f , 1.7f , 2.0f , 2.3f , 2.5f , 2.5f , 2.5f },
    };

    static GameObject m_Eff_SlideSpin_Demo_00_Org;
    static GameObject m_Eff_AirSword_Attack_Demo_00_Org;

    static GameObject m_SuperWallAttack_00_Org;
    static GameObject m_SuperWallAttack_01_Org;
    GameObject m_SuperWallAttackObj;
    static GameObject m_BarricadeBreak_00_Org;
    GameObject m_BarricadeBreakObj;
    static GameObject m_BarricadeBreakHit_00_Org;

    protected static GameObject m_BikeOrg;
    protected static GameObject m_CharOrg;
    protected static GameObject m_WeaponOrg;
    protected static GameObject m_Controller02Org;
    protected static string m_CharOrgName;
    protected static string m_WeaponOrgName;

    protected static void PreloadModel( string name)
    {
        cChaseModelManager.instance().loadModelWait(cChaseModelManager.EType.eType_Char, name);
        cChaseModelManager.instance().loadModelWait(cChaseModelManager.EType.eType_Weapon, name);
    }

    protected void ChangeController2() {

        if (Rebirth1.Chase.cChasePlayerManager.m_Single != null) { 
            Rebirth1.Chase.cChasePlayerManager.loadChar();
            Rebirth1.Chase.cChasePlayerManager.loadWeapon();
        }

    }


    public static void basePreload() {

        if (m_baseLoaded == false) {
            cChaseModelManager.instance().loadModelWait(cChaseModelManager.EType.eType_Item,
            "Item01_HP");

            cChaseModelManager.instance().loadModelWait(cChaseModelManager.EType.eType_Map,
              "Map01_1_1");

            cChaseFaithManager.Preload();

            m_baseLoaded = true;
        }
    }


    public static void baseUnload() {
        if (m_baseLoaded == true) {

            cChaseModelManager.instance().destroyModel("Item01_HP");
            cChaseModelManager.instance().destroyModel("Map01_1_1");

            cChaseFaithManager.Unload();
            m_baseLoaded = false;
        }

    }

    /// <summary>
    /// 全モデルを解放する
    /// </summary>
    public static void unloadAll() {
        cChaseModelManager.unloadAll();
    }


    void Start () 
    {
    }

    private static  bool  m_baseLoaded = false;

    public void FireMagic(int num) {
        if (cChaseFaithManager.instanceExist() == true) {
            Rebirth1.Chase.cChaseImpactFire impact = m_ChaseDamage.bike().AddComponent<Rebirth1.Chase.cChaseImpactFire>();
            impact.setDyingMode(true);
            impact.fire(num);
        }
    }

    public void Init(GameObject obj) {

        m_Char = obj;

    }

    #endregion


    /// <summary>
    /// 2dColliderのDestroy
    /// </summary>
    protected void DestroyCollision() {

        if (m_Char != null) {
            GameObject.DestroyObject(m_Char);
            m_Char = null;
        }

        if (m_Weapon != null) {
            GameObject.DestroyObject(m_Weapon);
            m_Weapon = null;
        }

        if (m_PlayerCollision2D != null) {
            GameObject.DestroyObject(m_PlayerCollision2D);
            m_PlayerCollision2D = null;
            m_PlayerMove2D = null;
        }
    }

    /// <summary>
    /// 影レート設定
    /// </summary>
    public  void  SetShadowRate(float rate0, float rate1) {
        m_BikeShadowRate0 = rate0;
        m_BikeShadowRate1 = rate1;
    }

    public void  StopSe_BikeSpin() {
    
    }
    public void  PlaySe_BikeSpin() {

    }

    public void  StopSe_BikeSlide() {
    }

    public void  PlaySe_BikeSlide() {
    }

    public void  StopSe_BikeWallHit() {
    }

    private void PlaySe_BikeWallHit() {
    }

    public void  PauseSe() {
    
    }
    public void ReducePlayerHP(cChaseStageParam.eStageParamKind kind, float scale) {
        m_ChaseDamage.reducePlayerHP(kind, scale);
    }

    public void HealHP(long val) {
        m_ChaseDamage.healHP(val);
    }

    /// <summary>
    /// バイクがめり込まない対策
    /// 壁判定に数フレーム停止寸前になると抜け目が多いので速度を減速する。
    /// 衝突したら振動とSE
    /// </summary>
    public void WallHitCheck() {

        Vector3 currPos = m_Bike.transform.localPosition;
        Vector3 oldPos = m_Bike.transform.localPosition;
        oldPos.z -= BLOW_MOVE_SPEED * m_Camera2DispSpeed * Time.deltaTime;

        bool i_WallHitCameraFlag = true;
        if (cChaseCameraManager.instanceExist()
            && (int)eCamera.WALLHIT != cChaseCameraManager.instance().NowCameraMode) {
            i_WallHitCameraFlag = false;
        }

        RaycastHit hit;
        Physics.Raycast(oldPos, currPos - oldPos, out hit, Vector3.Distance(oldPos, currPos));

        if (hit.collider != null) {
            //壁上にのるとくるくるしはじめるので。
            if (hit.collider.gameObject.layer == 11) {
            }
            else {
                if (m_WallHitCount <= 0) {
                    if (i_WallHitCameraFlag) m_WallHitCameraCount = 0.3f;
                    if (Time.timeScale > 0)
                    {
                        cChaseReleaseProperty.instance().controllerVerb(0.1f, 0.3f, 160);
                        PlaySe_BikeWallHit();
                    }
                }

                m_WallHitCount = hit.distance;
            }
        }

        currPos = m_Bike.transform.localPosition;
        oldPos = m_Bike.transform.localPosition;
        oldPos.z -= BLOW_MOVE_SPEED * m_Camera2DispSpeed * Time.deltaTime * 3;
        currPos.z = oldPos.z + m_WallHitCount;

        Physics.Raycast(oldPos, currPos - oldPos, out hit, Vector3.Distance(oldPos, currPos));

        if (hit.collider != null) {
            m_WallHitCount = hit.distance;
            Vector3 pos = m_Bike.transform.localPosition;
            pos.z = oldPos.z + m_WallHitCount - 0.5f;
            m_Bike.transform.localPosition = pos;
            m_WallHitCount = 0;

            //壁上にのるとくるくるしはじめるので。
            if (hit.collider.gameObject.layer == 11) {
            }
            else {
                if (m_WallHitCameraCount <= 0) {
                    if (i_WallHitCameraFlag) m_WallHitCameraCount = 0.3f;
                    if (Time.timeScale > 0)
                    {
                        cChaseReleaseProperty.instance().controllerVerb(0.1f, 0.3f, 160);
                        PlaySe_BikeWallHit();
                    }
                }
            }
        }
    }

    private void StopBikeSlide() {
        if (cChaseCameraManager.instanceExist() && m_PlayerBehaviour != null && m_CC != null) {
            if (m_PlayerBehaviour.anim.IsInTransition(0)) return;

            cChaseCameraManager.instance().cancelSlide();
        }

        m_ForceSlideWait = 0;

    }

    private void EscapePlayer(cChaseCollision cc , Vector3 pos1 , Vector3 dir1) {
            m_PlayerOffsetZ = 0;
            m_PlayerOffsetZTarget = 0;
            m_LaneTarget = cc.getLane(pos1, dir1) * ATTACK_LANE;
    }

    public void ExecGoodSliding( bool cool, GameObject fence) {

        StopSe_BikeSlide();

        if (m_PlayerBehaviour != null) {
            m_PlayerBehaviour.anim.SetBool(m_PlayerBehaviour.PARAM_ENABLE_SLIDE, false);
        }

        if (m_PlayerBehaviour != null ) {
            if( m_PlayerBehaviour.anim.IsInTransition(0)) return;
            if (m_PlayerBehaviour.anim.GetCurrentAnimatorStateInfo(0).nameHash
                                != Animator.StringToHash(m_PlayerBehaviour.STATE_SLIDE_R_LOOP)
                && m_PlayerBehaviour.anim.GetCurrentAnimatorStateInfo(0).nameHash
                                != Animator.StringToHash(m_PlayerBehaviour.STATE_SLIDE_L_LOOP) ) return;
        }

        m_ForceSlide = false;
        m_ForceSlideWait = 0;
        StopBikeSlide();

        if (cChaseCameraManager.instance() != null) {
            int mode = cChaseCameraManager.instance().NowCameraMode;

            if (mode != (int)eCamera.WALL && mode != (int)eCamera.WONDER
                && mode != (int)eCamera.CHAOS_TIMEATTACK
                && mode != (int)eCamera.CHAOSATTACK
                && mode != (int)eCamera.CHAOSATTACK2
                && mode != (int)eCamera.TRACKING_THE_USER
                && mode != (int)eCamera.INTRO_START
                && mode != (int)eCamera.DANCE_FLOOR
                && mode != (int)eCamera.SURVIVAL
                && mode != (int)eCamera.SURVIVAL2
                && mode != (int)eCamera.DAD
                ) {

                cChaseCameraManager.instance().CameraTurbo(0.44f, false, cChaseCameraManager.LANE_ONLY);

                if (cool) {
                    cChaseCameraManager.instance().CameraTurbo(0.5f, true, cChaseCameraManager.LANE_OFF);
                    if( m_CC != null ) m_CC.InitSlide(m_Bike, 0.16f);
                } else {
                    cChaseCameraManager.instance().CameraTurbo(0.5f, true, cChaseCameraManager.LANE_OFF);
                }
            }
        }
    }

    public void CollisionCheckPlayerFence( float ctime ) {
        cChaseCollision cc = cChaseCollision.instance();

        if (cc != null) {
            m_PlayerOffsetZ = 0;
            m_PlayerOffsetZTarget = 0;
        }
    }

    /// <summary>
    /// ジャンプ
    /// </summary>
    /// <param name="v"></param>
    public void UpdatePlayerJump(float v) {
    }

    /// <summary>
    /// スライド
    /// </summary>
    /// <param name="v"></param>
    public void UpdatePlayerSlide(float v) {
    }

    void Landing() {

        if (m_ChaseDamage.headPosition().y > m_JumpYOrg + 0.5f) {
            // ジャンプ中
            if (m_LandingHeight < m_ChaseDamage.headPosition().y ) {
                m_LandingHeight = m_ChaseDamage.headPosition().y;
            }

        } else {
            // ジャンプ着地済み
            if (m_LandingHeight <= m_ChaseDamage.headPosition().y ) {
                m_LandingHeight  = m_ChaseDamage.headPosition().y;
            }


            bool LandJump = false;
            if ((float)cChaseReleaseProperty.instance().getProperty(cChaseReleaseProperty.RELEASE_JUMP_COUNT) >= 3) LandJump = true;
            if (m_LandingHeight - m_JumpYOrg > 2.7f
                || ((m_LandingHeight - m_JumpYOrg > 2.4f) && LandJump)

                ) {

                if (cTutorialManager.instanceExist() 
                    && m_WallAttackSkill) {
                    cTutorialManager.instance().setActiveButtonL(!m_GoodSliding);// buttonL = Jump
                }


                cChaseReleaseProperty.instance().setProperty(cChaseReleaseProperty.RELEASE_JUMP, 1);

            }
            m_BigJumping = false;
            m_BigJumpAction = false;
            m_SuperJumping = false;
            m_LandingHeight = -9999;

            cChaseReleaseProperty.instance().incProperty(cChaseReleaseProperty.RELEASE_JUMP_COUNT);

        }
    }

    public void JumpParamSetup() {
        {

            m_JumpYOrg = m_ChaseDamage.headPosition().y  ;


            m_BigJumpAction = true;
            
       
        }
    }

    private void SetBikeVisible(bool val) {

        if (m_BikeVisible != val) {
            m_BikeVisible = val;
        }
    }


    private void UpdateSwordSignal() {
    }

    private void UpdateSpeedSignal() {
    }

    public virtual void UpdatePlayer( float speed ) {
    
        {
            m_CurveSteer = 0;

            /// 現在位置/現在角度 取得
            Vector3 Pos1 = new Vector3(0, 0f, 0.8f);
            Vector3 Dir1 = new Vector3(0, 0, 1);

            cChaseCollision cc = cChaseCollision.instance();

            float CurrLane0 = 0;
            if( cc ) CurrLane0 = cc.getLane(Pos1, Dir1);

            if (m_KeypadX > 0) {
                m_LaneTarget = 0;
                m_LaneNow = 0;
            }

            if (m_DamagedCameraAction == false) {
                CurveSteer3();
                SteerInput2();
            } else {

                m_SteerInput = m_SteerInputOld * 0.5f;
            }

            /// 実際のステアリング操舵
            Rebirth1.Chase.cChaseTurnTable tt = Rebirth1.Chase.cChaseTurnTable.instance();
            if (tt) {
                m_Steer =
                  m_Steer > 0 ? ( (STEER_UP_SPEED / SPEED_MAX_TIME0) * tt.speedNow) + m_Steer
                  : m_Steer < 0 ? -( STEER_DOWN_SPEED/ SPEED_MAX_TIME0) * tt.speedNow + m_Steer
                    : 0;
                m_Steer = Mathf.Clamp(m_Steer, -STEER_DOWN_SPEED, STEER_UP_SPEED);
                float TimeSlip = Mathf.Clamp((tt.speedNow - 1) / (tt.speedMax - 1), 0, 1);
                float TimeSlipSign = tt.speedNow >= 1 ? 1 : -1;
                m_Steer =
                  ((0.5f * TimeSlipSign) * tt.speedNow) * (1 - TimeSlip)
                  + m_Steer
                  + (((TimeSlip - 1) * m_CurveSteer) + (0.90f * m_CurveSteer) * tt.speedNow) * TimeSlip
                    ;


                m_PlayerOffsetZTarget = speed * 40.0f;
            }

            /// 衝突を避ける側にhandleを振る計算
            cc = cChaseCollision.instance();
            if (cc) {

               Vector3 dir1 = new Vector3(0, 0, 1);

               Vector3 pos2 = new Vector3(CurrLane0 + m_Steer, 0.3f, 0);

                float   newLane1 = cc.getLane(pos2, dir1);/* ステアリング切った時の可能性 */

                float   LaneWidth = 4.0f;
                cChaseLane cLane = cChaseLane.instance();
                if (cLane != null) LaneWidth = cLane.getLaneWidth();

				float aaa = (CurrLane0 + m_Steer);

				float CenterLane = 0;


                m_PlayerOffsetZTarget = speed;


                if (cc.getNormal(Pos1, Dir1) < 0.3f) {
                    // レーン衝突した
                    if (newLane1 != CurrLane0 && (int)System.Math.Floor(newLane1) != (int)System.Math.Floor(CurrLane0)) {
                        m_CC.lngShortST3(0.067f * 10, 0, 1.71f, 5.05f);
                        CenterLane = (aaa + newLane1) / 2;

                        m_LaneTarget = CenterLane * LaneWidth;

                        m_PlayerOffsetZTarget = speed * 0.05f;

                        m_CC.separationShortST3(0.067f * 10, 0f);
                        m_CC.angleShortST3(0.067f * 10, 0f);
                        m_CC.setRotBk(0.067f * 10, 0);

                        if (m_CC._n6 > 0) {
                            m_CC._SlideRateAccRotationST2 = 0.055f;
                        }
                    }
                }
                else {
                    // 衝突していない 普通の操作
                    m_Steer = Mathf.Clamp((m_Steer > 0 ? STEER_UP_SPEED : m_Steer < 0 ? -STEER_DOWN_SPEED : 0)
                     * (speed / SPEED_MAX_TIME0) + m_Steer,
                          -STEER_DOWN_SPEED, STEER_UP_SPEED);
                    
                }
            }

        }
    }

    private int m_LastSwordLevel = 0;
    private GameObject m_SwordSignal = null;

    int m_SpeedLevel;
    int m_LastSpeedLevel;
    bool m_AirSpeedAction;
    bool m_Damaged;
    bool m_LastDamaged;
    GameObject m_AirSpeedLoop;

    public  void		EndWallAttack() {
        m_WallAttackTime = 0;
    }


    #region スキル設定
        public void setSkill(Rebirth1.GM.eBikeSkillFlag flag)
        {
            switch (flag)
            {
            case Rebirth1.GM.eBikeSkillFlag.BARRICADE_BREAK:
                m_BarricadeBreakSkill = true;
                break;
            case Rebirth1.GM.eBikeSkillFlag.WALL_ATTACK:
                m_WallAttackSkill = true;
                break;
            case Rebirth1.GM.eBikeSkillFlag.SUPER_WALL_ATTACK:
                m_SuperWallAttackSkill = true;
                break;
            case Rebirth1.GM.eBikeSkillFlag.HEATUP:
                m_HeatUpRate += Rebirth1.GM.cChaseBikeSkillParameter.BOOST_CHAIN_CNT_MAX_UP;
                break;
            case Rebirth1.GM.eBikeSkillFlag.CHARGEBOOST:
                m_ChargeBoostRate = Rebirth1.GM.cChaseBikeSkillParameter.CHARGE_BOOST_RATE;
                break;
            default:
                break;
            }

        }

        public void setHandling(int value)
        {
        }

        public void setAccel(int value)
        {
        }
    #endregion
}
