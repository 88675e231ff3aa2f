using System.Collections.Generic;
using Rebirth1.Model;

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

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new ClearCondition(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new ClearCondition(), data);
		}
	}
}
