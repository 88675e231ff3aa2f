using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1.Network
{
	public class TalkSupporterResponse : ResponseBase {

		public TalkSupporterResponse()
		{
		}
		
		public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			// Completion waits until the friend request finishes, and a null callback is skipped.
			GoddessMissionSelectManager.SendAddFriend(delegate {
				if (complete != null) complete();
			});
		}
	}
}
