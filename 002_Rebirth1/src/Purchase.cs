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
				PurchaseNotify = purchaseNotify;
				StoreObserver.initInAppPurchase(this.gameObject.name);
				this.purchaseNotify.onInitializeSuccess();
		}

		/// <summary>
		/// Terminate this instance.
		/// </summary>
		public void terminate()
		{
				StoreObserver.releaseInAppPurchase();
				PurchaseNotify = null;
		}

		/// <summary>
		/// Checks the product list.
		/// </summary>
		/// <param name="productKeys">Product keys.</param>
		public void checkProductList(string[] productKeys)
		{
				StoreObserver.requestProductData(string.Join(",", productKeys));
		}

		/// <summary>
		/// Purchase the specified productIdentifier.
		/// </summary>
		/// <param name="productIdentifier">Product identifier.</param>
		public void purchase(string productIdentifier, string developerPayload = "")
		{
				TmpProductIdentifier = productIdentifier;
				StoreObserver.purchaseProduct(productIdentifier, 1);
		}

		/// <summary>
		/// Raises the purchases did receive product data event.
		/// </summary>
		/// <param name="successInfo">Success.</param>
		public void didReceiveProductData(string successInfo)
		{
				this.purchaseNotify.onCheckProductListSuccess();
		}

		/// <summary>
		/// Raises the purchases failed receive product data event.
		/// </summary>
		/// <param name="failedInfo">Failed.</param>
		public void failedReceiveProductData(string failedInfo)
		{
				this.purchaseNotify.onCheckProductListFailed(failedInfo);
		}

		/// <summary>
		/// Raises the purchases complete purchase product data event.
		/// </summary>
		/// <param name="successInfo">Success.</param>
		public void completePurchaseProduct(string successInfo)
		{
				// successInfo はストアのレシート. 付与はサーバーがレシートを確認してから
				this.purchaseNotify.onPurchaseStoreSuccess(this.tmpProductIdentifier, successInfo, "", "");
		}

		/// <summary>
		/// Raises the purchases failed purchase product data event.
		/// </summary>
		/// <param name="failedInfo">Failed.</param>
		public void failedPurchaseProduct(string failedInfo)
		{
				this.purchaseNotify.onPurchaseFailed();
		}

		/// <summary>
		/// Raises the purchases cancel purchase product data event.
		/// </summary>
		/// <param name="cancelInfo">Cancel.</param>
		public void cancelPurchaseProduct(string cancelInfo)
		{
				this.purchaseNotify.onPurchaseCancel();
		}

		/// <summary>
		/// Finishs the purchase.
		/// </summary>
		public void complete(string productId = "")
		{
				// サーバーで購入が記録された後に呼ぶこと
				StoreObserver.finishTransaction();
		}
		#endregion
}
