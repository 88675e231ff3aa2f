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
		}
		#endregion
	}
}
