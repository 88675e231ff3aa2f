using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for event mission records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class EventMissionCommitter
		: CommitterBase
	{
		public EventMissionCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new EventMission(), "eventMissionId");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new EventMission(), data);
		}
	}
}
