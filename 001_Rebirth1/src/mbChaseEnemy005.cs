using UnityEngine;

/// <summary>
/// 敵005の調整値
/// </summary>
public class mbChaseEnemy005 : MonoBehaviour {
}
