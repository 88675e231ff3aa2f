using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for weapon materia records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class WeaponMateriaCommitter
		: CommitterBase
	{
		public WeaponMateriaCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new WeaponMateria(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new WeaponMateria(), data);
		}
	}
}
