using System.Collections.Generic;
using Rebirth1.Model;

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

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new ShopItem(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new ShopItem(), data);
		}
	}
}
