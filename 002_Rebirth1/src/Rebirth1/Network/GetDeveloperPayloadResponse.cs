using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// Get developer payload response.
	/// </summary>
	public class GetDeveloperPayloadResponse : ResponseBase
	{
		/// <summary>
		/// ProductId and DeveloperPayload are kept together as one pair from a single reply.
		/// </summary>
		string productId;
		public string ProductId {
			get {
				return this.productId;
			}
			set {
				this.productId = value;
			}
		}
		string developerPayload;
		public string DeveloperPayload {
			get {
				return this.developerPayload;
			}
			set {
				this.developerPayload = value;
			}
		}
		
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			complete(null);
		}
	}
}
