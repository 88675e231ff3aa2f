// Stand-in for Google Play Games (PlayGamesPlatform): see README.md, "Stand-ins".
using System;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	// The sign-in service. It cannot be reached here, so every sign-in fails and the user stays
	// signed out.
	public class PlayGamesPlatform
	{
		public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();

		private readonly PlayGamesLocalUser mLocalUser = new PlayGamesLocalUser();

		public ILocalUser localUser
		{
			get { return mLocalUser; }
		}

		public void Authenticate(Action<bool> callback)
		{
			mLocalUser.authenticated = false;
			if (callback != null)
			{
				callback(false);
			}
		}
	}
}
