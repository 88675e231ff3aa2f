namespace Rebirth1.Network
{
	public class RewardCommitter
		: CommitterBase
	{
		public RewardCommitter()
			: base() {
		}

		/// <summary>
		/// Replaces the base parameterless commit for reward data.
		/// </summary>
		public override void commit() {
		}
	}
}
