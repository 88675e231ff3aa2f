namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for friend request records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class FriendRequestCommitter
		: CommitterBase
	{
		public FriendRequestCommitter()
			: base() {
		}
	}
}
