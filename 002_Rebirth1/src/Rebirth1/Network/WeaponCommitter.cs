namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for weapon records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class WeaponCommitter
		: CommitterBase
	{
		public WeaponCommitter()
			: base() {
		}
	}
}
