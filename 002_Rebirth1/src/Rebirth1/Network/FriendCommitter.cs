namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for friend records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class FriendCommitter
		: CommitterBase
	{
		public FriendCommitter()
			: base() {
		}
	}
}
