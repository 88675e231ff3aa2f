using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for bike records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class BikeCommitter
		: CommitterBase
	{
		public BikeCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Bike(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Bike(), data);
		}
	}
}
