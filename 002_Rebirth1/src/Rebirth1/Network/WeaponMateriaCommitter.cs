namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for weapon materia records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class WeaponMateriaCommitter
		: CommitterBase
	{
		public WeaponMateriaCommitter()
			: base() {
		}
	}
}
