namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for way-of-take material records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class WayOfTakeMaterialCommitter
		: CommitterBase
	{
		public WayOfTakeMaterialCommitter()
			: base() {
		}
	}
}
