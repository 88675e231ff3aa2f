using System.Collections.Generic;
using Rebirth1.Model;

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

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Mission(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Mission(), data);
		}
	}
}
