// Stand-in for the Unity engine (Debug): see README.md, "Stand-ins".
using System;

namespace UnityEngine
{
	// Writes to Player.Log (standard error unless the host sets another writer).
	public static class Debug
	{
		// The console player is a development build, so the game's debug screens are there.
		public static bool isDebugBuild
		{
			get { return true; }
		}

		public static void Log(object message)
		{
			Player.Log.WriteLine(message);
		}

		public static void Log(object message, Object context)
		{
			Log(message);
		}

		public static void LogWarning(object message)
		{
			Player.Log.WriteLine("Warning: " + message);
		}

		public static void LogWarning(object message, Object context)
		{
			LogWarning(message);
		}

		public static void LogError(object message)
		{
			Player.Log.WriteLine("Error: " + message);
		}

		public static void LogError(object message, Object context)
		{
			LogError(message);
		}

		public static void LogException(Exception exception)
		{
			Player.Log.WriteLine("Exception: " + exception);
		}

		// Pauses the editor; a player has none.
		public static void Break()
		{
		}
	}
}
