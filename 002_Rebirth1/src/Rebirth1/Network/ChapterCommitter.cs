using System.Collections.Generic;
using Rebirth1.Model;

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

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Chapter(), "missionCategory", "chapterId");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Chapter(), data);
		}
	}
}
