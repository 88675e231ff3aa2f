using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for weapon records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class WeaponCommitter
		: CommitterBase
	{
		public WeaponCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Weapon(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Weapon(), data);
		}
	}
}
