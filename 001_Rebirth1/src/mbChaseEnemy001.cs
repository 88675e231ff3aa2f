using UnityEngine;

/// <summary>
/// 敵001の調整値
/// </summary>
public class mbChaseEnemy001 : MonoBehaviour {
}
