using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for materia records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class MateriaCommitter
		: CommitterBase
	{
		public MateriaCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new Materia(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new Materia(), data);
		}
	}
}
