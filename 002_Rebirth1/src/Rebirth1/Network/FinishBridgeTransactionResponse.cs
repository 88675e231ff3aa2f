using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Finish bridge transaction response.
    /// </summary>
	public class FinishBridgeTransactionResponse : ResponseBase
	{
		long count;
		public long Count {
			set {
				this.count = value;
			}
		}
		string productId;
		/// <summary>
		/// Code that sets this by name must use the property's spelling, PrductId, not the field's.
		/// </summary>
		public string PrductId {
			set {
				this.productId = value;
			}
		}
		string name;
		public string Name {
			set {
				this.name = value;
			}
		}
		long price;
		public long Price {
			set {
				this.price = value;
			}
		}
		/// <summary>
		/// IsFirstCharge, IsGem and IsUsed are independent flags, each false until set.
		/// </summary>
		bool isFirstCharge;
		public bool IsFirstCharge {
			set {
				this.isFirstCharge = value;
			}
		}
		bool isGem;
		public bool IsGem {
			set {
				this.isGem = value;
			}
		}
		bool isUsed;
		public bool IsUsed {
			set {
				this.isUsed = value;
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
