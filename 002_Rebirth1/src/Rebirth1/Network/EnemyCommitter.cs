namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for enemy records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class EnemyCommitter
		: CommitterBase
	{
		public EnemyCommitter()
			: base() {
		}
	}
}
