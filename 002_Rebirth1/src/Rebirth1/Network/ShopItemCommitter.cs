namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for shop item records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class ShopItemCommitter
		: CommitterBase
	{
		public ShopItemCommitter()
			: base() {
		}
	}
}
