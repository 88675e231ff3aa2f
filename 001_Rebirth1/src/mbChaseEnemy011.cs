using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// EFFPATH is a const, so it is neither serialized nor editable in the Inspector. Its value is
/// compiled into every caller, so changing it means recompiling them.
/// </summary>
public class mbChaseEnemy011 : MonoBehaviour {
    // ◆　パラメータ
    // ====================================================
    #region パラメータ
	//パス
	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne004_001/";
    // state名
    public string SE_APPEAR;
    /// <summary>
    /// The names are plain strings. A mismatch with whatever looks them up shows up only at run
    /// time.
    /// </summary>
    public string SE_FLY_LOOP;
	public string SE_SEARCH_LOOP;
	public string SE_LASER_LOOP;
    public string SE_SWORD_HIT;
    public string STATE_DEATH;
    public string STATE_DAMAGE;
    public string STATE_ATTACK1;
    public string STATE_LOOP_OFF;
    // ロックオン位置
    public float LOCKON_POS_Z;
    // 壁攻撃の左右最大値
    public float WALL_ATTACK_RADIUS;
    public float WALL_ATTACK_LIMIT;
    
    public float ATK01_POS_Z0;
    public float ATK01_POS_Z1;
    public float ATK01_POS_ZE;
    public float ATK01_POS_Y;
	public float ATK01_WAIT1;
    public float ATK01_SEARCH_SPD;
    public float ATK01_SEARCH_TIME;
    public float ATK01_LASER_SPD;
    public float ATK01_MOVE_SPD2;
    public float ATK01_WAIT2;
    public float ATK01_WAIT3;
    public float ATK01_WAIT4;
    public float ATK01_WAIT5;
	public float DEAD_MOVE_SPD;
    // 手前に投げるリミット
    public float POS_Z_LIMIT;
    #endregion

    // ◇　プレ－ブ読み込み
    public static void 
preload()
    {
    }
    // ◇　プレ－ブ開放
    public static void 
unload()
    {
    }

	/// <summary>
	/// Private and not a Unity message, so it runs only when this class calls it.
	/// </summary>
	private void ResetCollision2D()
	{
	}

    void Start()
    {
    }

    void Update()
    {
    }
    
    /// <summary>
    /// targetObj defaults to null, so callers may leave it out.
    /// </summary>
    public void PlayAudio(string str, GameObject targetObj = null)
    {
    }
    
    public void StopAudio(string str)
    {
    }

    /// <summary>
    /// These four are static, so one set is shared by all instances. If a referenced object is
    /// destroyed, it compares equal to null under Unity's overloaded ==.
    /// </summary>
    private static GameObject m_SeObjOrg;
    private static GameObject m_InEffect00Org;
	private static GameObject m_SearchLight_00_Org;
	private static GameObject m_Laser_00_Org;

	/// <summary>
	/// Private and unserialized, so these start at 0 in every new instance.
	/// </summary>
	private float m_ScaleX;
	private float m_ScaleZ;

    private static string SE_NAME;
    private static bool m_Loaded;
    private GameObject m_SeBody;
	private GameObject m_SearchLightObj;
	private GameObject m_LaserObj;

	/// <summary>
	/// Public, so serialized and shown in the Inspector, unlike m_ScaleX and m_ScaleZ.
	/// </summary>
	public float m_X;
	public float m_Y;
	public float m_Z;

	public Animator m_Anim;
	public cMakeMap m_MakeMap;
	public cChaseEnemy011 m_Enemy;
}
