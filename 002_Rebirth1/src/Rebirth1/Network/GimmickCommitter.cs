using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for gimmick records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class GimmickCommitter
		: CommitterBase
	{
		public GimmickCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Gimmick(), "missionId", "entryId");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Gimmick(), data);
		}
	}
}
