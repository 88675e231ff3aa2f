using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for unlock-weapon records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UnlockWeaponCommitter
		: CommitterBase
	{
		public UnlockWeaponCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new UnlockWeapon(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new UnlockWeapon(), data);
		}
	}
}
