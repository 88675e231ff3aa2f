namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for gift records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class GiftCommitter
		: CommitterBase
	{
		public GiftCommitter()
			: base() {
		}
	}
}
