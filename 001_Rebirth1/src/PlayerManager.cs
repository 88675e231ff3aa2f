using UnityEngine;

/// <summary>
/// The player: the device's side, the level and what it lets the player do with friends.
/// </summary>
public class PlayerManager
{
	/// <summary>
	/// Whether the device's own music player is playing, so that the game starts no BGM over it.
	/// The console host has no music player of its own, so none plays.
	/// </summary>
	public static bool isSystemInformationMusic()
	{
		return false;
	}

	private static readonly PlayerManager player = new PlayerManager();

	public static PlayerManager getPlayer()
	{
		return player;
	}

	public Level UserLevel
	{
		get { return new Level(gv.Instance.My.LimitedFriendCount); }
	}

	/// <summary>
	/// What the player's level gives: its friend slots (MaxFriend of the level).
	/// </summary>
	public class Level
	{
		private readonly long friendSlots;

		public Level(long friendSlots)
		{
			this.friendSlots = friendSlots;
		}

		/// <summary>
		/// A level with no friend slots cannot send friend requests.
		/// </summary>
		public bool canSendFriend()
		{
			return friendSlots > 0;
		}
	}
}
