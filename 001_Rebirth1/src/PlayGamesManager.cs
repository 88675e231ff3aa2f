using GooglePlayGames;
using UnityEngine;

namespace Rebirth1.Utility
{
	/// <summary>
	/// Google Play Games for the screens: whether the user is registered (signed in), whether the
	/// user can register, and the achievements UI.
	/// </summary>
	public class PlayGamesManager
	{
		private static PlayGamesManager instance;

		public static PlayGamesManager Instance()
		{
			if (instance == null)
			{
				instance = new PlayGamesManager();
			}
			return instance;
		}

		public bool isRegister { get { return PlayGamesPlatform.Instance.localUser.authenticated; } }

		/// <summary>
		/// The Play Games client is in this build, so a user can register.
		/// </summary>
		public bool isRegisterable { get { return PlayGamesPlatform.Instance != null; } }

		public void ShowAchievementUI()
		{
			Social.ShowAchievementsUI();
		}
	}
}
