using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// Its fields are separate from the look-alike set in mbChaseEnemy008. A value tuned on one type's
/// prefab does not carry over to the other.
/// </summary>
public class mbChaseEnemy010 : MonoBehaviour {
    // ◆　パラメータ
    // state名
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

    /// <summary>
    /// Unity runs Start once, before the first Update, and only if the component is enabled.
    /// </summary>
    void Start()
    {
    }

    void Update()
    {
    }
}
