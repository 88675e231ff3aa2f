using UnityEngine;

/// <summary>
/// 画面の大きさ
/// </summary>
public static class SCREEN
{
	public static int WIDTH
	{
		get { return Screen.width; }
	}
}
