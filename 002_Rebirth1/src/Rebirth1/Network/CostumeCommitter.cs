using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for costume records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class CostumeCommitter
		: CommitterBase
	{
		public CostumeCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Costume(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Costume(), data);
		}
	}
}
