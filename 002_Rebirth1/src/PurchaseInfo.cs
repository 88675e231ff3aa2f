using UnityEngine;

/// <summary>
/// Purchase info.
/// </summary>
public class PurchaseInfo
{
		#region フィールド宣言
		private int quantity;
		private string receipt;
		private string productId;
		/// <summary>
		/// purchaseInformation and signature have defaults in the constructor, so callers may pass
		/// only quantity, receipt and productId.
		/// </summary>
		private string purchaseInformation;
		private string signature;
		#endregion

		#region プロパティ
		/// <summary>
		/// Gets or sets the quantity.
		/// </summary>
		/// <value>The quantity.</value>
		public int Quantity {
				set {
						quantity = value;
				}
		}

		/// <summary>
		/// Gets or sets the receipt.
		/// </summary>
		/// <value>The receipt.</value>
		public string Receipt {
				set {
						receipt = value;
				}
		}

		/// <summary>
		/// Gets or sets the product identifier.
		/// </summary>
		/// <value>The product identifier.</value>
		public string ProductId {
				set {
						productId = value;
				}
		}

		/// <summary>
		/// Gets or sets the purchase information.
		/// </summary>
		/// <value>The purchase information.</value>
		public string PurchaseInformation {
				set {
						purchaseInformation = value;
				}
		}

		/// <summary>
		/// Gets or sets the signature.
		/// </summary>
		/// <value>The signature.</value>
		public string Signature {
				set {
						signature = value;
				}
		}
		#endregion

		#region Public Funtion
		/// <summary>
		/// Initializes a new purchase info.
		/// </summary>
		/// <description>
		/// Initializes a new purchase info.
		/// </description>
		public PurchaseInfo(int quantity, string receipt, string productId, string purchaseInformation = "", string signature = "")
		{
				
		}
		#endregion
}
