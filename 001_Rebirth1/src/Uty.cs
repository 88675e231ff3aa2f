using UnityEngine;

/// <summary>
/// 座標換算.
/// </summary>
public class Uty
{
	// 換算の基準になる画面の幅と高さ (ピクセル).
	public static float EXPAND_W {
		get { return Screen.width; }
	}

	public static float EXPAND_H {
		get { return Screen.height; }
	}

	// 画面上の位置を, 基準の長さに対する割合 (0..1) にする.
	public static float getPercentageUHD(float value, float expand) {
		return value / expand;
	}
}
