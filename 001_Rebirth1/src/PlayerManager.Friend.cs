/// <summary>
/// The player: the level and what it lets the player do with friends.
/// </summary>
public partial class PlayerManager
{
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
