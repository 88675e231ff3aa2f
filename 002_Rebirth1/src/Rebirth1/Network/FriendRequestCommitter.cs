using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for friend request records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class FriendRequestCommitter
		: CommitterBase
	{
		public FriendRequestCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new FriendRequest(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new FriendRequest(), data);
		}
	}
}
