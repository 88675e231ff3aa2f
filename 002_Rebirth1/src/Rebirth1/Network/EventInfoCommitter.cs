using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for event info records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class EventInfoCommitter
		: CommitterBase
	{
		public EventInfoCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new EventInfo(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new EventInfo(), data);
		}
	}
}
