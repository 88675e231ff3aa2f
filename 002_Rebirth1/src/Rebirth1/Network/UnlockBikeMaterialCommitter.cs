namespace Rebirth1.Network
{
	public class UnlockBikeMaterialCommitter
		: CommitterBase
	{
		public UnlockBikeMaterialCommitter()
			: base() {
		}

		/// <summary>
		/// Replaces the base parameterless commit for unlock-bike material data.
		/// </summary>
		public override void commit() {
		}
	}
}
