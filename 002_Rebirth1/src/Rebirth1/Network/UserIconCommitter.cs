namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for user icon records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UserIconCommitter
		: CommitterBase
	{
		public UserIconCommitter()
			: base() {
		}
	}
}
