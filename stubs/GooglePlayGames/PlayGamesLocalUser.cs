// Stand-in for Google Play Games (PlayGamesLocalUser): see README.md, "Stand-ins".
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	// The player on this device, as the sign-in service knows them.
	public class PlayGamesLocalUser : ILocalUser
	{
		public bool authenticated { get; internal set; }
	}
}
