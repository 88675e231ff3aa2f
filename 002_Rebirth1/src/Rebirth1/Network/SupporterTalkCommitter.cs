using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Committer for supporter talk records. Its constructor only chains to CommitterBase.
	/// </summary>
	public class SupporterTalkCommitter
		: CommitterBase
	{
		public SupporterTalkCommitter()
			: base() {
		}

		public override List<string> createDeleteSql(Dictionary<string, object> data) {
			return createDeleteSql(new SupporterTalk(), "id");
		}

		public override List<string> createUpdateSql(Dictionary<string, object> data) {
			return createUpdateSql(new SupporterTalk(), data);
		}
	}
}
