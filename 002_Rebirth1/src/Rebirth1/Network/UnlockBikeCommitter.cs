namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for unlock-bike records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UnlockBikeCommitter
		: CommitterBase
	{
		public UnlockBikeCommitter()
			: base() {
		}
	}
}
