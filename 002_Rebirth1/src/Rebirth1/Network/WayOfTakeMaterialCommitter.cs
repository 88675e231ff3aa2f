using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for way-of-take material records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class WayOfTakeMaterialCommitter
		: CommitterBase
	{
		public WayOfTakeMaterialCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new WayOfTakeMaterial(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new WayOfTakeMaterial(), data);
		}
	}
}
