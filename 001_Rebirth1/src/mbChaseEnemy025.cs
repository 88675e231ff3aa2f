using UnityEngine;

/// <summary>
/// 敵025の調整値
/// </summary>
public class mbChaseEnemy025 : MonoBehaviour {
}
