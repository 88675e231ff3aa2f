namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for gimmick records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class GimmickCommitter
		: CommitterBase
	{
		public GimmickCommitter()
			: base() {
		}
	}
}
