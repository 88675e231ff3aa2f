using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// Get support page URL response.
	/// </summary>
	public class GetSupportPageUrlResponse : ResponseBase
	{
		/// <summary>
		/// Null until set, and there is no fallback address.
		/// </summary>
		string supportPageUrl;
		public string SupportPageUrl {
			get {
				return this.supportPageUrl;
			}
			set {
				this.supportPageUrl = value;
			}
		}
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			gv.Instance.SupportUrl = this.supportPageUrl;
			complete(null);
		}
	}
}
