using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	public class RewardCommitter
		: CommitterBase
	{
		public RewardCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Reward(), "missionId", "isFirst");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Reward(), data);
		}

		/// <summary>
		/// Replaces the base parameterless commit for reward data: the rewards of each mission and kind
		/// (first or clear) in the rows are deleted before any row is written, so they are replaced
		/// as a set.
		/// </summary>
		public override void commit() {
			Database.Instance.begin();
			foreach (Dictionary<string, object> row in this.Data) {
				this.execute(this.createDeleteSql(row), row);
			}
			foreach (Dictionary<string, object> row in this.Data) {
				this.execute(this.createUpdateSql(row), row);
			}
			Database.Instance.execute("COMMIT");
			this.complete();
		}
	}
}
