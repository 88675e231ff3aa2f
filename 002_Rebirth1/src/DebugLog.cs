/*
 * Passes the message straight to Unity's Debug.Log.
 */
using UnityEngine;

/// <summary>
/// デバッグ用のログ出力
/// </summary>
public class DebugLog
{
	public static void Log(string message)
	{
		UnityEngine.Debug.Log(message);
	}
}
