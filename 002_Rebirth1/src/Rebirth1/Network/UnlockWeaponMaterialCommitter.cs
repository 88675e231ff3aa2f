using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for unlock-weapon material records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class UnlockWeaponMaterialCommitter
		: CommitterBase
	{
		public UnlockWeaponMaterialCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new UnlockWeaponMaterial(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new UnlockWeaponMaterial(), data);
		}
	}
}
