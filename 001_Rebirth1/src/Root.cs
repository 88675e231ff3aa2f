using UnityEngine;

/// <summary>
/// 画面の高さを 1 とするシーン座標の基準.
/// </summary>
public class Root
{
	// 画面の縦横比 (幅 / 高さ).
	public static float Aspect {
		get { return (float)Screen.width / (float)Screen.height; }
	}

	// 画面の隅の位置. カメラが向き合うので左右・上下は反転している.
	public static Vector3 LBLPosition {
		get { return new Vector3(Aspect * 0.5f, 0.5f, 0.0f); }
	}
}
