using UnityEngine;

/// <summary>
/// GameObject の拡張メソッド.
/// </summary>
public static class GameObjectExtension
{
	/// <summary>
	/// 自分と子孫すべてのレイヤーを変える.
	/// </summary>
	public static void SetLayerRecursively(this GameObject obj, int layer)
	{
		obj.layer = layer;
		foreach (Transform child in obj.transform) {
			child.gameObject.SetLayerRecursively(layer);
		}
	}
}
