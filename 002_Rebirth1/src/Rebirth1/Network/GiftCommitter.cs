using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for gift records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class GiftCommitter
		: CommitterBase
	{
		public GiftCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Gift(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Gift(), data);
		}
	}
}
