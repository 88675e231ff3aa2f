using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for item records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class ItemCommitter
		: CommitterBase
	{
		public ItemCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Item(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Item(), data);
		}
	}
}
