using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for information records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class InformationCommitter
		: CommitterBase
	{
		public InformationCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Information(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Information(), data);
		}
	}
}
