// Stand-in for the Unity engine (Social, SocialPlatforms.ILocalUser): see README.md, "Stand-ins".
using System;

namespace UnityEngine
{
	// No sign-in service: the user is not signed in, so reports fail and no UI opens.
	public static class Social
	{
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (callback != null)
			{
				callback(false);
			}
		}

		public static void ShowAchievementsUI()
		{
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
	}
}
