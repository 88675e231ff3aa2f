namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for information records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class InformationCommitter
		: CommitterBase
	{
		public InformationCommitter()
			: base() {
		}
	}
}
