using Rebirth1.ABResources;
using Rebirth1.AssetBundles;
using Rebirth1.Common.Gadgets;
using System.Collections;
using UnityEngine;

namespace Rebirth1.Chase {
    /// <summary>
    /// Base for every chase-stage enemy type. Its private statics, such as m_Loaded, are separate
    /// from the same-named statics each subclass declares, so each type keeps its own load flag and
    /// templates.
    /// </summary>
    public class cChaseEnemy {
        /// <summary>
        /// Every subclass passes its GameObject straight through to this constructor.
        /// </summary>
        public cChaseEnemy(GameObject obj) {
            gameObject = obj;
        }

        /// <summary>
        /// Values are explicit, so reordering or inserting members leaves existing numbers
        /// unchanged. AI_STATE_NONE is 0, which is what an unset m_State reads.
        /// </summary>
        public enum eAIState {
            AI_STATE_NONE = 0,
            AI_STATE_APPEAR = 1,
            AI_STATE_ACCEL1 = 2,
            AI_STATE_ACCEL2 = 3,
            AI_STATE_ACCEL3 = 4,
            AI_STATE_RUN = 5,
            AI_STATE_DECELE = 6,
            AI_STATE_FALL = 7,
            AI01_STATE_APPEAR = 8,
            AI01_STATE_ACCEL1 = 9,
            AI01_STATE_ACCEL2 = 10,
            AI01_STATE_ACCEL3 = 11,
            AI01_STATE_RUN = 12,
            AI01_STATE_DECELE = 13,
            AI_STATE_REFLECT1 = 14,
            AI_STATE_REFLECT2 = 15,
            AI02_STATE_APPEAR = 16,
            AI02_STATE_RUN = 17,
            AI02_STATE_DECELE = 18,
            AI02D_STATE_APPEAR = 19,
            AI02D_STATE_ACCEL1 = 20,
            AI02D_STATE_ACCEL2 = 21,
            AI02D_STATE_ATTACK1 = 22,
            AI02D_STATE_DECELE = 23,
            AI_STATE_DEAD = 24,
            AI_STATE_DEAD2 = 25,
            AI_STATE_KILL = 26
        }

        /// <summary>
        /// Numbered implicitly from 0, so AI_NONE is the default for m_Type and m_TypeOld.
        /// </summary>
        public enum eAIType {
            AI_NONE,
            AI_PATTERN1,
            AI_PATTERN2,
            AI_PATTERN3,
            AI_PATTERN4,
            AI_WALL_ATTACK
        }

        /// <summary>
        /// NOTHING is 0, so m_CauseOfDeath reads NOTHING until a cause is assigned.
        /// </summary>
        public enum eCauseOfDeath {
            NOTHING,
            HIT_TO_WEAPON,
            HIT_TO_SLIDING,
            HIT_TO_FENCE,
            HIT_TO_MATERIA,
            HIT_TO_LIMIT_BURST,
            HIT_TO_LIMIT_BREAK,
            HIT_TO_WALL_ATTACK,
            SUICIDE
        }

        /// <summary>
        /// Per-instance field despite its constant-style name, and 0 until assigned. The same holds
        /// for WALL_ATTACK_INTERVAL and WALL_ATTACK_TIME.
        /// </summary>
        public float ENEMY_LIFE_TIME;
        public const int ENEMY_ID_NUM = 27;
        /// <summary>
        /// Private constants, so subclasses cannot see these.
        /// </summary>
        private const float THUNDER_FREEZE_COUNT = 1.5f;
        private const float COLLISION_MIN = 0.3f;
        private const float DEAD_RANGE_X = 0.3f;
        private const float DEAD_RANGE_Z = 1f;
        private const float WALL_ATTACK_SWING_SPEED = 15f;
        private const float WALL_ATTACK_SWING_X = 0.1f;
        private const float WALL_ATTACK_SWING_Y = 0.2f;
        public float m_Age;
        public float m_LimitBreakDistance;
        public int m_EnemyId;
        public eAIType m_Type;
        public eAIType m_TypeOld;
        public eAIState m_State;
        public cChaseItem.eItemKind m_Kind;
        public bool m_Earth;
        public GameObject m_MakeMapObject;
        public cMakeMap m_MakeMap;
        public eCauseOfDeath m_CauseOfDeath;
        public float m_Course;
        public bool m_Invincible;
        /// <summary>
        /// HP, max HP and defense are 64-bit to match the long taken by ExecDamage. AddThundaDamage
        /// takes only an int.
        /// </summary>
        public long m_Defense;
        public int m_Attribute;
        public int m_Attribute2;
        protected float m_BodyRadius;
        protected float m_Alpha;
        protected GameObject m_Object;
        protected GameObject m_ObjControl;
        protected GameObject m_Emitter;
        protected GameObject m_ShadowObj;
        protected GameObject m_WallAttachR;
        protected GameObject m_WallAttachL;
        public GameObject m_Signal;
        protected float m_Xold;
        public float m_X;
        public float m_Y;
        public float m_Z;
        protected float m_Xadd;
        protected float m_side;
        protected float m_Speed;
        protected cChaseCollision m_Collision;
        protected bool m_Running;
        protected bool m_IsGroup;
        protected float m_AppearWait;
        protected bool m_IsVisible;
        protected cChaseCollision[] m_ScanCollision;
        protected AudioSource m_RunSePlayer;
        public cChaseStageParam.eStageParamKind m_LastDamageKind;
        private static GameObject m_LifeStreamOrg;
        /// <summary>
        /// One counter shared by all enemy types and instances, since no subclass declares its own.
        /// </summary>
        public static int m_SerialID;
        protected GameObject m_Collision2D;
        protected Rigidbody2D m_Rigidbody2D;
        protected Collider2D[] m_Collider2D;
        protected cChaseMove2D m_Move2D;
        protected long m_HP;
        protected long m_MaxHP;
        protected cChaseShadow m_Shadow;
        private float m_ShadowRateYmin;
        private float m_ShadowRateYmax;
        protected GameObject m_LockOnObj;
        protected GameObject m_LockOnBossObj;
        protected GameObject m_GoalMark;
        public GameObject m_Body;
        protected bool m_LockOnOk;
        protected bool m_LockOnVis;
        protected bool m_LastLockOn;
        protected int m_LockOnState;
        protected int m_SubInfo;
        protected Transform m_TargetTrans;
        protected Transform m_DummyTrans;
        protected Material m_DummyMat;
        protected ArrayList m_Shaders;
        protected float m_LastAlpha;
        private bool m_Swaped;
        private float m_BossDistanceOffset;
        private int m_DataIndex;
        private int m_GroupIndex;
        protected bool m_Targeted;
        public int[] m_ThundaId;
        public bool m_FreezeCancel;
        public float m_FreezeCount;
        public bool m_SuctionCancel;
        public float m_SuctionCount;

        /// <summary>
        /// Each subclass declares its own m_Loaded, so this flag covers only the base class.
        /// </summary>
        private static bool m_Loaded = false;

        public float WALL_ATTACK_INTERVAL;
        public float WALL_ATTACK_TIME;
        public float m_WallAttackRadius;
        public float m_WallAttackLimit;
        public bool m_WallAttacked = false;
        public bool m_WallAttackHit;
        public float m_WallAttackCount;
        public float m_WallAttackInterval;
        private float m_WallAttackOfsX1;
        private float m_WallAttackOfsX2;
        private float m_WallAttackOfsZ;
        private float m_WallAttackTime;
        private float m_WallAttackTimeMax;
        private bool m_WallAttackBoss;
        /// <summary>
        /// Static templates shared by every instance. Destroying one affects every enemy that uses
        /// it.
        /// </summary>
        private static GameObject[][] m_WallAttack_Org;
        private static GameObject m_BodyHit_Org;
        private static GameObject m_SoftBodyHit_Org;
        private static GameObject m_ReflectHit_Org;
        private static GameObject m_WallHit_Org;
        private AudioSource m_WallAttackAS;
        private bool m_ForceEnd;
        private cChaseAttackInfo.eEffectType m_DamageType;

        /// <summary>
        /// The GameObject handed to the constructor.
        /// </summary>
        public GameObject gameObject;
        /// <summary>
        /// Counts UpdateEnemy calls; the subclasses step at m_Manager.PauseFrame and reset it.
        /// </summary>
        protected int AnimeCount;
        protected cChaseManager m_Manager;
        protected mbChaseBossAI BossMgr;
        public bool m_IsBarrie;

        /// <summary>
        /// The 2D collision mover whose hit state ResetCollision2D clears.
        /// </summary>
        protected cChaseMove2D CollisionImpact {
            get { return m_Move2D; }
        }

        public long HPMax {
            get { return m_MaxHP; }
            set { m_MaxHP = m_HP = value; }
        }

        public void BarrierHit() {
        }

        /// <summary>
        /// Erases an effect entered through cChaseDamage.entry.
        /// </summary>
        public static void selfErase(cChaseDamage obj) {
            if (obj != null) {
                Object.Destroy(obj.gameObject);
            }
        }

        public void AddWallAttackEffect(GameObject objOrg, bool doDamage, bool first) {
        }

        private void UpdateWallAttack() {
        }

        /// <summary>
        /// These properties have no getter, so callers cannot read the values back through them.
        /// m_FreezeCancel and m_SuctionCancel are also public fields and can be read directly.
        /// </summary>
        public float BossDistanceOffset {
            set {
            }
        }

        public int DataIndex {
            set {
            }
        }

        public int GroupIndex {
            set {
            }
        }

        public bool Targeted {
            set {
            }
        }

        public bool FreezeCancel {
            set {
            }
        }

        public bool SuctionCancel {
            set {
            }
        }

        /// <summary>
        /// Static, so these can be called with no enemy instance.
        /// </summary>
        public static void preloadCommon() {
        }

        public static void unloadCommon() {
        }

        public static void unloadAll() {
        }

        private void SetWallAttackEffect(int id) {
        }

        private void SetupWallAttachNode() {
        }

        /// <summary>
        /// The overloads differ only in how the offset is given: a Vector3 or a single float yAdd.
        /// </summary>
        public void EmitLifeStream(GameObject emitter, Vector3 offset, int num, int hp) {
        }

        public void EmitLifeStream(GameObject emitter, float yAdd, int num, int hp) {
        }

        public void GetObjControl() {
        }

        protected void RemoveCollision() {
        }

        protected void SetCollision(bool val) {
        }

        public void SetCollision2D(bool val) {
        }

        protected void SetRenderer(bool val) {
        }

        protected void SetCollisionAttack() {
        }

        protected void SetCollisionOn() {
        }

        protected void SetupShadow(GameObject obj) {
        }

        public void SetShadowRate(float rate) {
        }

        private void SetBodyObject(Transform body, Vector3 offset) {
        }

        protected void SetupBossCollision(GameObject targetObj, float radius, float length, Vector3 offset) {
        }

        protected void SetScanCollision() {
        }

        private void SetEntrySub(int delay, string targetName, Vector3 offset, float radius, float height, bool deleteGauge) {
        }

        /// <summary>
        /// Every overload leads with delay and targetName. The last one has exactly the parameter
        /// list of SetEntrySub.
        /// </summary>
        protected void SetEntry(int delay, string targetName) {
        }

        protected void SetEntry(int delay, string targetName, float radius, float height) {
        }

        protected void SetEntry(int delay, string targetName, Vector3 offset) {
        }

        protected void SetEntry(int delay, string targetName, Vector3 offset, float radius, float height, bool deleteGauge) {
        }

        private void AddEnemyInfo() {
        }

        protected void SetupAlphaShader(string dummyName, string targetName) {
        }

        private void SwapMaterial() {
        }

        protected void SetAlpha(float alpha) {
        }

        protected void SetFadeIn(bool val) {
        }

        protected void SetFadeWhite() {
        }

        protected void DestroyLockOn() {
        }

        protected void DestroyCollision() {
        }

        protected void UpdateLockOn() {
        }

        protected void UpdateLockOnBoss(float limitZ) {
        }

        /// <summary>
        /// UpdateEnemy, SetReflect and ExecDamage are the virtual members that subclasses override.
        /// ExecuteDamage is not virtual, so every type shares it.
        /// </summary>
        public virtual void UpdateEnemy(float px, float pz) {
        }

        public virtual void SetReflect(bool wep) {
        }

        protected void StopSuicide() {
        }

        protected void MoveXZ(float targetX, float targetZ, float range, float speedX, float speedZ) {
        }

        public void GetBounds(ref Vector3 min, ref Vector3 max) {
        }

        protected void SetCollisionSingleHit(bool val) {
        }

        /// <summary>
        /// Static, so it works on any object without an enemy instance.
        /// </summary>
        public static void SetLockOnVisible(GameObject obj, bool val) {
        }

        public static void PreloadEnemy(int id) {
        }

        /// <summary>
        /// Callers that omit attributeEffect pass 1f.
        /// </summary>
        public void SetHitEffect(GameObject emitter, float bodyRadius, cChaseAttackInfo cai, bool isBoss, float attributeEffect = 1f) {
        }

        // リミットブレイク: レベルのバーストをコースに出す (自分は攻撃を受けない)
        public static void FireLimitBurst(int level, GameObject obj) {
            GameObject go = new GameObject("LimitBurst");
            cChaseEnemy burst = level >= 3 ? new cChaseLimitBurst003(go) : level == 2 ? (cChaseEnemy)new cChaseLimitBurst002(go) : new cChaseLimitBurst001(go);
            burst.m_MakeMapObject = obj;
            burst.m_MakeMap = obj.GetComponent<cMakeMap>();
            burst.m_Invincible = true;
            burst.m_MakeMap.ChaseEnemies.Add(burst);
        }

        protected virtual void ExecDamage(long damageValue) {
            m_HP -= damageValue;
            if (m_HP <= 0) {
                ExecDead();
            }
        }

        private void AddThundaDamage(int value) {
        }

        // ATTACK は m_Value, BREAK は残りHPすべて. 無敵・死亡後は受けない
        public void ExecuteDamage(cChaseAttackInfo cai, bool hitEffect) {
            if (m_Invincible || m_IsBarrie || m_HP <= 0 || cai.m_NoHit) {
                return;
            }
            m_LastDamageKind = cai.m_Kind;
            ExecDamage(cai.m_AttackType == cChaseAttackInfo.eType.BREAK ? m_HP : cai.m_Value);
        }

        public void ExecuteDamage(cChaseCollision cc) {
        }

        protected void ExecDead() {
            m_State = eAIState.AI_STATE_DEAD;
            if (m_MakeMap != null) {
                m_MakeMap.ChaseEnemies.Remove(this);
            }
            cMakeMap.m_TotalDeadCount++;
            Object.Destroy(gameObject);
        }

        public void SetVisibleLockOn(bool f) {
        }

        public static void SetMissionClear(cMakeMap mm) {
        }

        public void MeshDisp(bool val) {
        }

        public void EffStop() {
        }

        protected void SeSuccession() {
        }
    }
}
