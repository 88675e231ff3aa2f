namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for unlock-weapon material records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UnlockWeaponMaterialCommitter
		: CommitterBase
	{
		public UnlockWeaponMaterialCommitter()
			: base() {
		}
	}
}
