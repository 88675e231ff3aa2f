using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for supporter records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class SupporterCommitter
		: CommitterBase
	{
		public SupporterCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Supporter(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Supporter(), data);
		}
	}
}
