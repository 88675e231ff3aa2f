namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for boss records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class BossCommitter
		: CommitterBase
	{
		public BossCommitter()
			: base() {
		}
	}
}
