using UnityEngine;

/// <summary>
/// Purchase.
/// 課金処理
/// </summary>
public class Purchase : UniqueComponent<Purchase>
{
		#region フィールド宣言
		/// <summary>
		/// Holds a single product id, so each new assignment replaces the previous one.
		/// </summary>
		private string tmpProductIdentifier;
		/// <summary>
		/// Handlers reached through UnitySendMessage must take exactly one string, as each public
		/// handler below does. The setter for this notify target is private, so only Purchase
		/// itself can replace it.
		/// </summary>
		private IPurchaseNotify purchaseNotify;
		#endregion


		#region プロパティ
		/// <summary>
		/// Gets or sets the product identifier.
		/// </summary>
		/// <value>The product identifier.</value>
		public string TmpProductIdentifier {
				set {
						tmpProductIdentifier = value;
				}
		}

		/// <summary>
		/// Gets or sets the purchase notify.
		/// </summary>
		/// <value>The purchase notify.</value>
		private IPurchaseNotify PurchaseNotify {
				set {
						purchaseNotify = value;
				}
		}
		#endregion

		#region private,protected 系
		/// <summary>
		/// Initialize()の前に呼ばれる
		/// </summary>
		protected override void initialize()
		{
		}
		#endregion
		
		#region public 系
		/// <summary>
		/// Initializes the purchae.
		/// </summary>
		/// <param name="purchaseNotify">Purchase notify.</param>
		public void initializePurchae(IPurchaseNotify purchaseNotify)
		{
		}

		/// <summary>
		/// Terminate this instance.
		/// </summary>
		public void terminate()
		{
		}

		/// <summary>
		/// Checks the product list.
		/// </summary>
		/// <param name="productKeys">Product keys.</param>
		public void checkProductList(string[] productKeys)
		{
		}

		/// <summary>
		/// Purchase the specified productIdentifier.
		/// </summary>
		/// <param name="productIdentifier">Product identifier.</param>
		public void purchase(string productIdentifier, string developerPayload = "")
		{
		}

		/// <summary>
		/// Raises the purchases did receive product data event.
		/// </summary>
		/// <param name="successInfo">Success.</param>
		public void didReceiveProductData(string successInfo)
		{
		}

		/// <summary>
		/// Raises the purchases failed receive product data event.
		/// </summary>
		/// <param name="failedInfo">Failed.</param>
		public void failedReceiveProductData(string failedInfo)
		{
		}

		/// <summary>
		/// Raises the purchases complete purchase product data event.
		/// </summary>
		/// <param name="successInfo">Success.</param>
		public void completePurchaseProduct(string successInfo)
		{
		}

		/// <summary>
		/// Raises the purchases failed purchase product data event.
		/// </summary>
		/// <param name="failedInfo">Failed.</param>
		public void failedPurchaseProduct(string failedInfo)
		{
		}

		/// <summary>
		/// Raises the purchases cancel purchase product data event.
		/// </summary>
		/// <param name="cancelInfo">Cancel.</param>
		public void cancelPurchaseProduct(string cancelInfo)
		{
		}

		/// <summary>
		/// Finishs the purchase.
		/// </summary>
		public void complete(string productId = "")
		{
		}
		#endregion
}
