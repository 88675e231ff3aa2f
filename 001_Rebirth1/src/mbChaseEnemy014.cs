using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// Tuning for one enemy type. Unity serializes every public field, so each value lives in the scene
/// or prefab, not in this file.
/// </summary>
public class mbChaseEnemy014 : MonoBehaviour {
    // ◆　パラメータ
    // ====================================================
    #region パラメータ
    // state名
    public string SE_APPEAR;
    public string SE_FLY_LOOP;
    public string SE_CHARGE;
    public string SE_EXPLOSION;
    public string SE_SWELL;
    public string SE_SWORD_HIT;
    public string STATE_DEATH;
    public string STATE_DAMAGE;
    /// <summary>
    /// The state names are matched as exact strings, so a typo is caught only at run time.
    /// </summary>
    public string STATE_ATTACK001;
    public string STATE_ATTACK002;
    public string STATE_ATTACK003;
    public string STATE_ATTACK004;
    // 壁攻撃の左右最大値
    public float WALL_ATTACK_RADIUS;
    public float WALL_ATTACK_LIMIT;
    
    public float LOCKON_POS_Z;
    
    public float ATK01_POS_Z0;
    public float ATK01_POS_Z1;
    public float ATK01_POS_Z2;
    public float ATK01_POS_Y;
    public float ATK01_POS_ZE;
    public float ATK01_MOVE_SPD1T;
    public float ATK01_MOVE_SPD1X;
    public float ATK01_MOVE_SPD1Y;
    public float ATK01_MOVE_SPD2;
    public float ATK01_MOVE_SPD3;
    public float ATK01_WAIT;
    public float ATK01_BOMB_TIME;
	public float ATK01_DECELERATION;
    
    public float ATK02_POS_Y;
    public float ATK02_POS_Z0;
    public float ATK02_POS_Z1;
    public float ATK02_POS_ZE;
    public float ATK02_MOVE_SPD2;
    public float ATK02_MOVE_SPD1X;
    public float ATK02_MOVE_SPD1Y;
    public float ATK02_FIRE_TIME;
    public float ATK02_DECELERATION;
    
    public float ATK03_POS_Z0;
    public float ATK03_POS_Z1;
    public float ATK03_SCALE_1;
    public float ATK03_SCALE_2;
    public float ATK03_SCALE_POSY1;
    public float ATK03_SCALE_POSY2;
    public float ATK03_OFFSET_X;
    public float ATK03_OFFSET_ROOM;
    public float ATK03_MOVE_SPD_X;
    public float ATK03_MOVE_SPD_Z1;
    public float ATK03_MOVE_SPD_Z2;
    public float ATK03_YOKOKU_TIME;
    public float ATK03_DECELERATION;
    
    /// <summary>
    /// Floats the Inspector never sets stay at the language default of 0.
    /// </summary>
    public float ATK05_POS_Z0;
    public float ATK05_EF_TIME;
    public float ATK05_SE_TIME;
    public float ATK05_BOMB_TIME;
    public float ATK05_KILL_TIME;
    public float ATK05_DECELERATION;
    
    public float DEAD_MOVE_SPD;
    // 手前に投げるリミット
    public float POS_Z_LIMIT;
    #endregion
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
    
    /// <summary>
    /// targetObj defaults to null, so callers may leave it out.
    /// </summary>
    public void PlayAudio(string str, GameObject targetObj = null)
    {
    }

    /// <summary>
    /// Static members are shared across all instances and survive scene loads until the script
    /// domain reloads. The non-static m_SeBody below is per instance.
    /// </summary>
    private static GameObject m_SeObjOrg;
    private static string SE_NAME;
    private static bool m_Loaded;
    private GameObject m_SeBody;

	public Animator m_Anim;
	public cMakeMap m_MakeMap;
	public cChaseEnemy014 m_Enemy;
}
