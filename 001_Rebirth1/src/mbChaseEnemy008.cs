using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// Tuning for one enemy type. Unity serializes every public field, so its value comes from the
/// scene or prefab. Renaming a field drops the value already stored there.
/// </summary>
public class mbChaseEnemy008 : MonoBehaviour {
    // ◆　パラメータ
    // state名
    public string SE_APPEAR;
    public string SE_RUN_LOOP;
    public string SE_CHARGE;
    public string SE_ERASE;
    public string SE_SWORD_HIT;
    public string STATE_DEATH;
    public string STATE_DAMAGE;
    public string STATE_ATTACK_BACK;
    // 壁攻撃の左右最大値
    public float WALL_ATTACK_RADIUS;
    public float WALL_ATTACK_LIMIT;

    // ロックオン位置
    public float LOCKON_ZPOS;

    // ATK01
    public float ATK01_DECELERATION;
    // ATK_A
    public float ATTACK_A_SPEED_Z1;
    public float ATTACK_A_SPEED_Z2;
    public float ATTACK_A_SPEED_Z3;
    public float ATTACK_A_Z1;

    // ATK_D
    public float ATTACK_D_APPEAR_WAIT;
    public float ATTACK_D_SPEED_X;
    public float ATTACK_D_SPEED_Z;
    public float ATTACK_D_APPEAR_POS;
    public float ATTACK_D_POS_Z;
    public float ATTACK_D_ATTACK_WAIT0;
    public float ATTACK_D_ATTACK_WAIT;
    public float ATTACK_D_ATTACK_SPEED;
    public float ATTACK_D_ATTACK_WALL;
    public float ATTACK_D_ROLL_TIME1;
    public float ATTACK_D_ROLL_TIME2;

	// DEAD
	public float DEAD_ALPHA_SPEED;

    // 手前に投げるリミット
    public float POS_Z_LIMIT;

    // ATTACK_E
    public float ATTACK_E_APPEAR_POS;

    // ◇　プレ－ブ読込み
    public static void preload()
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

    /// <summary>
    /// Unity calls this every frame, but only while the component is enabled.
    /// </summary>
    void Update()
    {
    }
    
    /// <summary>
    /// targetObj defaults to null, so callers may leave it out.
    /// </summary>
    public void PlayAudio(string str, GameObject targetObj = null)
    {
    }

    /// <summary>
    /// These statics are shared by every instance of this class. They outlive scene loads and reset
    /// only when the script domain reloads.
    /// </summary>
    private static GameObject m_SeObjOrg;
    private static string SE_NAME;
    private static bool m_Loaded;
    private GameObject m_SeBody;
    /// <summary>
    /// Public, so this is serialized and can be assigned in the Inspector. The private m_SeBody
    /// above is not.
    /// </summary>
    public Animator m_Anim;
    public cMakeMap m_MakeMap;
    public cChaseEnemy008 m_Enemy;
}
