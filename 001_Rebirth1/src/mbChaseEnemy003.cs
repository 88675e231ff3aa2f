using UnityEngine;

/// <summary>
/// 敵003の調整値
/// </summary>
public class mbChaseEnemy003 : MonoBehaviour {
}
