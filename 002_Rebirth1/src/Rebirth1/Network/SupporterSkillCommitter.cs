using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for supporter skill records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class SupporterSkillCommitter
		: CommitterBase
	{
		public SupporterSkillCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new SupporterSkill(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new SupporterSkill(), data);
		}
	}
}
