using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// Represents a /inputInviteCode response.
    /// </summary>
	public class InputInviteCodeResponse : ResponseBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="InputInviteCodeResponse"/> class.
		/// </summary>
		public InputInviteCodeResponse ()
		{
		}
		
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			complete(null);
		}
	}
}
