using UnityEngine;

/// <summary>
/// 敵002の調整値
/// </summary>
public class mbChaseEnemy002 : MonoBehaviour {
}
