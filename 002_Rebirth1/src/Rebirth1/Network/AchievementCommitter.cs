using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for achievement records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class AchievementCommitter
		: CommitterBase
	{
		public AchievementCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Achievement(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Achievement(), data);
		}
	}
}
