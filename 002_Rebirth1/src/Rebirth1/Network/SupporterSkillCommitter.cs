namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for supporter skill records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class SupporterSkillCommitter
		: CommitterBase
	{
		public SupporterSkillCommitter()
			: base() {
		}
	}
}
