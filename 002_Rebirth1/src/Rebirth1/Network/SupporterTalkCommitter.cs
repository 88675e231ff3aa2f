namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for supporter talk records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class SupporterTalkCommitter
		: CommitterBase
	{
		public SupporterTalkCommitter()
			: base() {
		}
	}
}
