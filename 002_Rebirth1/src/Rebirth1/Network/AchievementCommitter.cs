namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for achievement records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class AchievementCommitter
		: CommitterBase
	{
		public AchievementCommitter()
			: base() {
		}
	}
}
