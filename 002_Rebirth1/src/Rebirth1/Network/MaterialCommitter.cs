namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for material records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class MaterialCommitter
		: CommitterBase
	{
		public MaterialCommitter()
			: base() {
		}
	}
}
