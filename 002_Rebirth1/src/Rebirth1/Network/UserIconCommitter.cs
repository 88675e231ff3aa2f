using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for user icon records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UserIconCommitter
		: CommitterBase
	{
		public UserIconCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new UserIcon(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new UserIcon(), data);
		}
	}
}
