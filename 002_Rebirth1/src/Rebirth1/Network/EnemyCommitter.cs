using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for enemy records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class EnemyCommitter
		: CommitterBase
	{
		public EnemyCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Enemy(), "missionId", "entryId");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Enemy(), data);
		}
	}
}
