using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer tied to one mission, whose id is passed to the constructor.
	/// </summary>
	public class FirstRewardCommitter
		: CommitterBase
	{
		#region MEMBER VARIABLE
		private string _missionId;
		#endregion


		#region PROPERTY
		/// <summary>
		/// Private setter, so only this class can change the mission id.
		/// </summary>
		private string MissionId { set { this._missionId = value; } }
		#endregion


		#region CONSTRUCTOR
		public FirstRewardCommitter(string missionId) {
			this.MissionId = missionId;
		}
		#endregion


		#region PUBLIC FUNCTION
		/// <summary>
		/// The rows are a mission's first-clear rewards, kept in the Reward table; a committer made for
		/// one mission gives the rows its mission id, else the rows carry their own.
		/// </summary>
		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			if (this._missionId != null) {
				data["missionId"] = this._missionId;
			}
			data["isFirst"] = true;
			return createDeleteSql(new Reward(), "missionId", "itemId", "isFirst");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			if (this._missionId != null) {
				data["missionId"] = this._missionId;
			}
			data["isFirst"] = true;
			return createUpdateSql(new Reward(), data);
		}
		#endregion
	}
}
