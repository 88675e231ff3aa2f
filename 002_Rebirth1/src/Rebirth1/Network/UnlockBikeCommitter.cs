using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for unlock-bike records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UnlockBikeCommitter
		: CommitterBase
	{
		public UnlockBikeCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new UnlockBike(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new UnlockBike(), data);
		}
	}
}
