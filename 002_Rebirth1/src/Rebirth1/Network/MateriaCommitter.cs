namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for materia records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class MateriaCommitter
		: CommitterBase
	{
		public MateriaCommitter()
			: base() {
		}
	}
}
