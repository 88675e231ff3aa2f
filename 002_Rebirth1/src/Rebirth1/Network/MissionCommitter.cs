namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for mission records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class MissionCommitter
		: CommitterBase
	{
		public MissionCommitter()
			: base() {
		}
	}
}
