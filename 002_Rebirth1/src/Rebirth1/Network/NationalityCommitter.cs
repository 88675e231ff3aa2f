using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for nationality records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class NationalityCommitter
		: CommitterBase
	{
		public NationalityCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Nationality(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Nationality(), data);
		}
	}
}
