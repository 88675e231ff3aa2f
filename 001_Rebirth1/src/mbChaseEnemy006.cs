using UnityEngine;

/// <summary>
/// 敵006の調整値
/// </summary>
public class mbChaseEnemy006 : MonoBehaviour {
}
