using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// The public tuning values are serialized per prefab or scene instance. Renaming one loses what
/// was stored under the old name.
/// </summary>
public class mbChaseEnemy022 : MonoBehaviour {
    // ◆　パラメータ
    #region パラメータ
    // state名
    public string STATE_DEATH;
	public string STATE_DAMAGE;
    public string STATE_ATTACK1;
	public string STATE_ATTACK2;
    // ロックオン位置
    public float LOCKON_POS_Z;
    // 壁攻撃の左右最大値
    public float WALL_ATTACK_RADIUS;
    public float WALL_ATTACK_LIMIT;
    
    /// <summary>
    /// Floats the Inspector never sets stay at the language default of 0.
    /// </summary>
    public float ATK01_POS_Z0;
    public float ATK01_POS_Z0A;
    public float ATK01_POS_Z1;
    public float ATK01_POS_Z2;
    public float ATK01_POS_Y1;
    public float ATK01_POS_Y2;
    public float ATK01_POS_ZE;
	public float ATK01_MOVE_SPD1;
	public float ATK01_MOVE_SPD2;
	public float ATK01_PAUSE_TIME;
	public float ATK01_ATTACK_TIME;
	public float ATK01_DECELERATION;
    
    public float ATK02_POS_Y;
	public float ATK02_FIRE_Y;
    public float ATK02_POS_Z0;
    public float ATK02_POS_Z;
    public float ATK02_POS_ZE;
    public float ATK02_MOVE_SPD1;
    public float ATK02_MOVE_SPD2;
    public float DEAD_MOVE_SPD;
    
    public float ATK02_APPEAR_TIME;
    public float ATK02_ARIA_TIME;
    public float ATK02_FIRE_TIME;
	public float ATK02_DECELERATION;
    // 手前に投げるリミット
    public float POS_Z_LIMIT;
    #endregion

	/// <summary>
	/// Unity runs Start once before the first Update, only while the component is enabled.
	/// </summary>
	void Start () {
	}

	void Update () {
	}
}
