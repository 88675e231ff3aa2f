using UnityEngine;
using System.Diagnostics;

public class DebugUtils
{
	/// <summary>
	/// 一時ログの分類
	/// </summary>
	public enum Type
	{
		Gatya,
	}
	
	/// <summary>
	/// Calls compile away unless DEBUG is defined, including the evaluation of their arguments.
	/// </summary>
	[Conditional("DEBUG")]
	public static void Assert(bool condition)
	{
		if(condition == false)
		{
			UnityEngine.Debug.Break();
		}
	}
	
	/// <summary>
	/// 分類付きの一時ログ
	/// </summary>
	public static void tmp(Type type, string message)
	{
		UnityEngine.Debug.Log("[" + type + "] " + message);
	}
	
	public static void showHierarchy()
	{
		foreach(Transform transform in UnityEngine.Object.FindObjectsOfType<Transform>())
		{
			if(transform.parent == null)
			{
				showHierarchy(transform, "");
			}
		}
	}
	
	private static void showHierarchy(Transform transform, string indent)
	{
		UnityEngine.Debug.Log(indent + transform.name);
		foreach(Transform child in transform)
		{
			showHierarchy(child, indent + "  ");
		}
	}
}
