using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Represents a /inputSerialCode response.
    /// </summary>
	public class InputSerialCodeResponse : ResponseBase
	{
		List<Gift> gifts;
		/// <summary>
		/// getGifts is a property with only a setter. It stores the list reference, so the caller's
		/// later changes show here.
		/// </summary>
		public List<Gift> getGifts {
			get {
				return this.gifts;
			}
			set {
				this.gifts = value;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InputSerialCodeResponse"/> class.
		/// </summary>
		public InputSerialCodeResponse ()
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
