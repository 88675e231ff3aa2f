namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for event mission records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class EventMissionCommitter
		: CommitterBase
	{
		public EventMissionCommitter()
			: base() {
		}
	}
}
