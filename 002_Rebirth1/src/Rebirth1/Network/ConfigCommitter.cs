namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for config records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class ConfigCommitter
		: CommitterBase
	{
		public ConfigCommitter()
			: base() {
		}
	}
}
