namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for nationality records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class NationalityCommitter
		: CommitterBase
	{
		public NationalityCommitter()
			: base() {
		}
	}
}
