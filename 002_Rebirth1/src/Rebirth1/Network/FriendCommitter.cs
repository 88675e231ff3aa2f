using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for friend records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class FriendCommitter
		: CommitterBase
	{
		public FriendCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Friend(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Friend(), data);
		}
	}
}
