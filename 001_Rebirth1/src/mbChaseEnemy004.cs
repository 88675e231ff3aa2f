using UnityEngine;

/// <summary>
/// 敵004の調整値
/// </summary>
public class mbChaseEnemy004 : MonoBehaviour {
}
