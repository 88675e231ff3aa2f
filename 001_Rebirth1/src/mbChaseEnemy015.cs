using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// Its fields are separate from the identical set in mbChaseEnemy014. Each prefab keeps its own
/// values, so tuning one type does not change the other.
/// </summary>
public class mbChaseEnemy015 : MonoBehaviour {
    // ◆　パラメータ
    #region パラメータ
    // state名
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
    
    /// <summary>
    /// Unity runs Start once before the first Update, only while the component is enabled.
    /// </summary>
    void Start()
    {
    }

    void Update()
    {
    }
}
