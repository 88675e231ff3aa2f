using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

public class mbChaseEnemy020 : MonoBehaviour {
    // ◆　パラメータ
    #region パラメータ
	// state名
	public string STATE_DEATH;
	public string STATE_DAMAGE;
	public string STATE_ATTACK001;
	// 壁攻撃の左右最大値
	public float WALL_ATTACK_RADIUS;
	public float WALL_ATTACK_LIMIT;

	/// <summary>
	/// Unity stores this enum as its integer value. Reordering or inserting members shifts what
	/// saved prefabs mean.
	/// </summary>
	public cChaseEnemy020.eEAI m_Eai;
	public float m_X;
	public float m_Z;
    #endregion

	void Start () {
	}

	void Update () {
	}
}
