namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for bike records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class BikeCommitter
		: CommitterBase
	{
		public BikeCommitter()
			: base() {
		}
	}
}
