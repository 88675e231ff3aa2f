using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for config records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class ConfigCommitter
		: CommitterBase
	{
		public ConfigCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Config(), "key");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Config(), data);
		}
	}
}
