using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// EFFPATH is a const. It is compiled into every caller and never serialized, so editing it means
/// recompiling those callers.
/// </summary>
public class mbChaseEnemy017 : MonoBehaviour {
	//パス
	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne006_001/";
	// ◆　パラメータ
	// ====================================================
	#region パラメータ
	// state名
	public string SE_MOTOR_LOOP;
	public string SE_SPIN_ARM_LOOP;
	public string SE_DEAD;
	public string SE_SWORD_HIT;
	/// <summary>
	/// The right and left variants are separate strings. Each side must be set on its own in the
	/// Inspector.
	/// </summary>
	public string STATE_DEATH_RIGHT;
	public string STATE_DEATH_LEFT;
	public string STATE_DAMAGE_RIGHT;
	public string STATE_DAMAGE_LEFT;
	public string STATE_DAMAGE_RR;
	public string STATE_DAMAGE_LL;
	public string STATE_DAMAGE_RB;
	public string STATE_DAMAGE_LB;
	public string STATE_ATTACK001_RIGHT;
	public string STATE_ATTACK001_LEFT;
	public string STATE_ATTACK002_RIGHT;
	public string STATE_ATTACK002_LEFT;
	public string STATE_RIGHT_ROTATION;
	public string STATE_RIGHT_ROTATION_SW;
	public string STATE_LEFT_ROTATION;
	public string STATE_LEFT_ROTATION_SW;
	public string STATE_ATTACK003;
	public string STATE_DAMAGE_RIGHT1;
	public string STATE_DAMAGE_LEFT1;

	public float WALL_ATTACK_RADIUS;
	public float WALL_ATTACK_LIMIT;
	/// <summary>
	/// Unlike its neighbours, this is a LOCKOFF position rather than a LOCKON one.
	/// </summary>
	public float LOCKOFF_POS_Z;
	
	public float ATK01_POS_X0;
	public float ATK01_POS_Z0;
	public float ATK01_POS_Z1;
	public float ATK01_POS_Y;
	public float ATK01_POS_ZE;
	public float ATK01_DIRECTION;
	public float ATK01_WAIT1;
	public float ATK01_WAIT2;
	public float ATK01_WAIT3;
	public float ATK01_WAIT4;
	public float ATK01_SPEED1;
	public float ATK01_SPEED2;
	public float ATK01_DECELERATION;
	public float DEAD_SPEED;
	public float DEAD_MOVE_SPD;

	public float ATK03_POS_Z0;
	public float ATK03_MOVE_SPD1;
	public float ATK03_MOVE_SPD2;
	public float ATK03_POS_ZA;
	public float ATK03_MOVE_SPDX;

	public float ATK04_POS_Z0;

	public float POS_Z_LIMIT;
	#endregion
	/// <summary>
	/// Private and not a Unity message, so it runs only when this class calls it.
	/// </summary>
	void ResetCollision2D()
	{
	}

	// ◇　プレ－ブ読込み
	public static void 
preload()
	{
	}

	// ◇　プレ－ブ開放
	public static void 
unload()
	{
	}
    
    void Start()
    {
    }

    void Update()
    {
    }
    
    public void PlayAudio(string str, GameObject targetObj = null)
    {
    }

    /// <summary>
    /// These statics are shared by all instances and kept across scene loads. A destroyed
    /// referenced object compares equal to null under Unity's overloaded ==.
    /// </summary>
    private static GameObject m_RollingAttack_00Org;
    private static GameObject m_SeObjOrg;

    private static string SE_NAME;
    private static bool m_Loaded;
    private GameObject m_SeBody;

	public cChaseEnemy017 m_Enemy;

	public cMakeMap m_MakeMap;
	/// <summary>
	/// Private and unserialized, so these start at 0 in each new instance.
	/// </summary>
	private float m_ScaleX;
	private float m_ScaleZ;
	/// <summary>
	/// Public, so serialized and editable in the Inspector, unlike the scale fields.
	/// </summary>
	public float m_X;
	public float m_Y;
	public float m_Z;

	public Animator m_Anim;
}
