namespace Rebirth1.Network
{
	public class MissionProgressCommitter
		: CommitterBase
	{
		public MissionProgressCommitter()
			: base() {
		}

		/// <summary>
		/// Replaces the base parameterless commit for mission progress data.
		/// </summary>
		public override void commit() {
		}
	}
}
