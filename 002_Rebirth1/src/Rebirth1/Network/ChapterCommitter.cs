namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for chapter records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class ChapterCommitter
		: CommitterBase
	{
		public ChapterCommitter()
			: base() {
		}
	}
}
