namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for costume records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class CostumeCommitter
		: CommitterBase
	{
		public CostumeCommitter()
			: base() {
		}
	}
}
