using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for boss records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class BossCommitter
		: CommitterBase
	{
		public BossCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Boss(), "missionId", "entryId");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Boss(), data);
		}
	}
}
