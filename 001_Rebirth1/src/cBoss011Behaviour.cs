using UnityEngine;

public class cBoss011Behaviour : cBossBehaviour {

	/// <summary>
	/// This is a per-class constant. Changing it here does not move the other boss classes'
	/// templates.
	/// </summary>
	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss005_Type001/";

	/// <summary>
	/// Values run 0 through 8 by declaration order. Reordering or inserting a member changes every
	/// later number, so any stored or indexed use must change with it.
	/// </summary>
	public enum eACID {
		SE_RUN_LOOP,
		SE_GUN_LOOP,
		SE_BARRIER_LOOP,
		SE_BARRIER2_LOOP,
		SE_BARRIER3_LOOP,
		SE_BARRIER4_LOOP,
		SE_SCRAPE_LOOP,
		SE_LASER_LOOP,
		SWORD_HIT,
	}

	/// <summary>
	/// Unity serializes this public array and fills it from the inspector. Nothing in the language
	/// keeps its length in step with eACID.
	/// </summary>
	public AudioClip[] m_AudioClip;

	public string STATE_ATTACK001A;
	public string STATE_ATTACK001B;
	public string STATE_ATTACK001C;
	public string STATE_ATTACK002;
	public string STATE_ATTACK003;
	public string STATE_ATTACK004;
	public string STATE_ATTACK005L;
	public string STATE_ATTACK005R;
	public string STATE_ATTACK006;
	public string STATE_DAMAGE_L;
	public string STATE_DAMAGE_R;
	public string STATE_DEATH;
	public string STATE_RESTART;

	public float WALL_ATTACK_RADIUS;
	public float WALL_ATTACK_LIMIT;

	public float ATK_A_WAIT1;
	public float ATK_A_WAIT2;
	public float ATK_A_WAIT3;
	public float ATK_A_WAIT4;
	public float ATK_A_INTERVAL;
	public float ATK_A_LANDING_X;
	public float ATK_A_LANDING_Z;
	public float ATK_A_LANDING_I;
	public float ATK_A_XSCALE;
	public float ATK_A_POS_Z;
	public float ATK_A_TUTORIAL;

	public float ATK_B_WAIT1;
	public float ATK_B_WAIT2;
	public float ATK_B_INTERVAL;
	public float ATK_B_FIRE_Z;
	public float ATK_B_FIRE_RANGE;
	public float ATK_B_POS_Z;
	public float ATK_B_TUTORIAL;

	public float ATK_C_WAIT1;
	public float ATK_C_WAIT2;
	public float ATK_C_WAIT3;
	public float ATK_C_WAIT4;
	public float ATK_C_WAIT5;
	public float ATK_C_OFS_Z;
	public float ATK_C_OFS_Z2;
	public float ATK_C_EF_SCALE;
	public float ATK_C_DMG_SCALE;
	public float ATK_C_DMG_VALUE;
	public float ATK_C_DMG_INTERVAL;
	public float ATK_C_FIELD_MIN;
	public float ATK_C_FIELD_INNER;
	public float ATK_C_FIELD_ADD;
	public float ATK_C_TUTORIAL;

	public float ATK_D_WAIT1;
	public float ATK_D_WAIT2;
	public float ATK_D_EF_WAIT;
	public float ATK_D_SE_WAIT;
	public float ATK_D_EF_END;
	public float ATK_D_EF_SCALE;
	public float ATK_D_POS_Z;
	public float ATK_D_TUTORIAL;

	public float ATK_NA_WAIT1;
	public float ATK_NA_WAIT2;
	public float ATK_NA_EF_WAIT;
	public float ATK_NA_SE_WAIT;
	public float ATK_NA_EF_END;
	public float ATK_NA_EF_SCALE;
	public float ATK_NA_POS_Z;
	public float ATK_NA_TUTORIAL;

	public float ATK_NB_WAIT1;
	public float ATK_NB_WAIT2;
	public float ATK_NB_EF_WAIT;
	public float ATK_NB_SE_WAIT;
	public float ATK_NB_EF_END;
	public float ATK_NB_EF_SCALE;
	public float ATK_NB_POS_Z;
	public float ATK_NB_TUTORIAL;

	float m_Angle1;
	float m_Angle2;
	GameObject m_ControlObject;
	float m_LastZ;

	AudioSource m_LaserAS;
	GameObject m_LaserGunObj;


	/// <summary>
	/// These statics belong to this class alone. They are shared by its instances, outlive any one
	/// boss object, and are separate from the same-named fields in the other boss classes.
	/// </summary>
	static bool m_Loaded = false;
	static GameObject m_ElectricField_00Org;
	static GameObject m_Electromagnetic_00Org;
	static GameObject m_Landing_00Org;
	static GameObject m_LaserGun_00Org;
	static GameObject m_LaserGun_98ROrg;
	static GameObject m_LaserGun_98LOrg;
	static GameObject m_NearLaser_Org;
	static GameObject m_MachineGun_MuzzleFlash_00Org;

	public override void ExecDamage(long damageValue) {
	}

	public override void preload() {
	}
	/// <summary>
	/// This is static, not an override, so it must be called on this class by name.
	/// </summary>
	public static void unload() {
	}
	public override void Start () {
	}

	/// <summary>
	/// curTime is by ref, so any change made here is seen in the caller's timer.
	/// </summary>
	void CheckAtkD(ref float curTime, float deltaTime) {
	}

	void CheckAtkNA(ref float curTime, float deltaTime, bool sideR) {
	}

	void CheckAtkNB(ref float curTime, float deltaTime) {
	}
}
