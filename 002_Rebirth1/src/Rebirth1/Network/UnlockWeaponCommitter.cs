namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for unlock-weapon records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UnlockWeaponCommitter
		: CommitterBase
	{
		public UnlockWeaponCommitter()
			: base() {
		}
	}
}
