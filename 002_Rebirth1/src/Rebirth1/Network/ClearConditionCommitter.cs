namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for clear-condition records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class ClearConditionCommitter
		: CommitterBase
	{
		public ClearConditionCommitter()
			: base() {
		}
	}
}
