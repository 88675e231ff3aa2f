using UnityEngine;
using System.Diagnostics;

public class DebugUtils
{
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
	
	public static void showHierarchy()
	{
		
	}
}
