using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for material records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class MaterialCommitter
		: CommitterBase
	{
		public MaterialCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Material(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Material(), data);
		}
	}
}
