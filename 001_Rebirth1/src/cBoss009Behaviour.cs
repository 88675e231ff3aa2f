using UnityEngine;

public class cBoss009Behaviour : cBossBehaviour {

	/// <summary>
	/// Each boss class declares its own copy of this constant. Editing it here does not change the
	/// other boss behaviours that share the folder.
	/// </summary>
	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/Boss/Boss005_Type001/";

	public string STATE_ATTACK001A;
	public string STATE_ATTACK001B;
	public string STATE_ATTACK001C;
	public string STATE_ATTACK002;
	public string STATE_ATTACK005L;
	public string STATE_ATTACK005R;
	public string STATE_ATTACK006;
	public string STATE_DAMAGE_L;
	public string STATE_DAMAGE_R;
	public string STATE_DEATH;
	public string STATE_RESTART;

	public string SE_MOVE_LOOP;
	public string SE_THUNDER_CIRCLE_LOOP;
	public string SE_NAPALM_HIT;
	public string SE_FIREWALL_LOOP;
	public string SE_SWORD_HIT;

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
	public float ATK_A_EF_SCALE;
	public float ATK_A_TUTORIAL;

	public float ATK_B_WAIT1;
	public float ATK_B_WAIT2;
	public float ATK_B_INTERVAL;
	public float ATK_B_FIRE_Z;
	public float ATK_B_FIRE_RANGE;
	public float ATK_B_POS_Z;
	public float ATK_B_TUTORIAL;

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
	public float ATK_NB_WAIT3;
	public float ATK_NB_EF_WAIT;
	public float ATK_NB_SE_WAIT;
	public float ATK_NB_EF_INTERVAL;
	public float ATK_NB_EF_TOP;
	public float ATK_NB_EF_TIME1;
	public float ATK_NB_EF_TIME2;
	public float ATK_NB_EF_SCALE;
	public float ATK_NB_EF_END;
	public float ATK_NB_POS_Z;
	public float ATK_NB_TUTORIAL;

	float m_Angle1;
	float m_Angle2;
	GameObject m_ControlObject;
	float m_LastZ;
	AudioSource m_LaserAS;
	GameObject m_LaserGunObj;

	/// <summary>
	/// Static, so this flag and the templates below are shared by every instance of this class.
	/// Destroying one boss object does not clear them.
	/// </summary>
	static bool m_Loaded = false;
	static GameObject m_SeObjOrg;
	static GameObject m_LaserGun_98ROrg;
	static GameObject m_LaserGun_98LOrg;
	static GameObject m_MachineGun_MuzzleFlash_00Org;
	static GameObject m_MuzzleSmoke_00Org;

	public override void ExecDamage(long damageValue) {
	}

	public override void preload() {
	}
	/// <summary>
	/// This is static and not virtual, so it is never reached through a cBossBehaviour reference.
	/// Callers must name this class.
	/// </summary>
	public static void unload() {
	}
	public override void Start () {
	}

	/// <summary>
	/// curTime is passed by ref, so any change made here is seen in the caller's timer.
	/// </summary>
	void CheckAtkNA(ref float curTime, float deltaTime, bool sideR) {
	}

	void CheckAtkNB(ref float curTime, float deltaTime) {
	}
}
