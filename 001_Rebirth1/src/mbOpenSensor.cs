/*
 * Turns this object's collider on or off, and does nothing when there is no collider.
 */
using UnityEngine;

/// <summary>
/// 表示範囲に入ると開くセンサーのコライダー
/// </summary>
public class mbOpenSensor : MonoBehaviour
{
	public void SetActiveCollider(bool val)
	{
		Collider col = GetComponent<Collider>();
		if (col != null) {
			col.enabled = val;
		}
	}
}
