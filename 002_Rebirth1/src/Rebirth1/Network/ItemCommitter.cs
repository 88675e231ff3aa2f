namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for item records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class ItemCommitter
		: CommitterBase
	{
		public ItemCommitter()
			: base() {
		}
	}
}
