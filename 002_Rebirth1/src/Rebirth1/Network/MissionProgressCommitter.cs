using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	public class MissionProgressCommitter
		: CommitterBase
	{
		public MissionProgressCommitter()
			: base() {
		}

		/// <summary>
		/// Progress never deletes a mission.
		/// </summary>
		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return new List<string>();
		}

		/// <summary>
		/// Writes the progress columns into the mission's row (the row's id is the mission id).
		/// </summary>
		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return new List<string> { "UPDATE Mission SET clearCount = @clearCount, playCount = @playCount, clearRank = @clearRank WHERE id = @id" };
		}

		/// <summary>
		/// Replaces the base parameterless commit for mission progress data: it only updates the
		/// missions already in the table.
		/// </summary>
		public override void commit() {
			Database.Instance.updateSchema(new Mission());
			Database.Instance.begin();
			foreach (Dictionary<string, object> row in this.Data) {
				this.execute(this.createUpdateSql(row), row);
			}
			Database.Instance.execute("COMMIT");
			this.complete();
		}
	}
}
