using UnityEngine;

/// <summary>
/// タッチ (マウス) 入力の状態. 入力からその場で読む.
/// </summary>
public class cController
{
	// このフレームで押されたか.
	public static bool DOWN {
		get { return Input.GetMouseButtonDown(0); }
	}

	// 押されているボタン (PAD15 のビット).
	public static int PRESS {
		get { return Input.GetMouseButton(0) ? PAD15.TAP : 0; }
	}

	// タッチ位置 (画面の左下が原点, ピクセル).
	public static float TX {
		get { return Input.mousePosition.x; }
	}

	public static float TY {
		get { return Input.mousePosition.y; }
	}
}
