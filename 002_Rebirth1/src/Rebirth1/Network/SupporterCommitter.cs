namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for supporter records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class SupporterCommitter
		: CommitterBase
	{
		public SupporterCommitter()
			: base() {
		}
	}
}
