using UnityEngine;

/// <summary>
/// 敵007の調整値
/// </summary>
public class mbChaseEnemy007 : MonoBehaviour {
}
