// Stand-in for PrideTix (LogUtil): see README.md, "Stand-ins".
using UnityEngine;

namespace PrideTix
{
	public static class LogUtil
	{
		public static void debugLog(string message)
		{
			Debug.Log(message);
		}
	}
}
