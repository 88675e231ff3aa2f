namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for event info records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class EventInfoCommitter
		: CommitterBase
	{
		public EventInfoCommitter()
			: base() {
		}
	}
}
