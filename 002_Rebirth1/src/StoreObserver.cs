using UnityEngine;
using System.Runtime.InteropServices;
#if !UNITY_IOS
using static StoreKitPlugin;
#endif

/// <summary>
/// Store observer.
///
///  app共通
/// </summary>
/// <description>
/// Store observer.
/// </description>
public class StoreObserver : MonoBehaviour
{
#if UNITY_IOS
		/// <summary>
		/// __Internal binds to native code linked into the iOS app itself, so these calls throw
		/// outside an iOS device build, including in the editor.
		/// </summary>
		[DllImport ("__Internal")]
		private static extern  bool _canMakePayments();

		[DllImport ("__Internal")]
		private static extern void _initInAppPurchase(string gameObjectName);

		[DllImport ("__Internal")]
		private static extern bool _requestProductData (string productIds);

		/// <summary>
		/// Product id and quantity travel in one string and must be packed the way the native side
		/// unpacks them.
		/// </summary>
		[DllImport ("__Internal")]
		private static extern bool _purchaseProduct (string productIdAndQuantity);

		[DllImport ("__Internal")]
		private static extern void _releaseInAppPurchase();

		/// <summary>
		/// StoreKit keeps a transaction queued until it is finished and delivers it again on later
		/// launches, so finish only after the purchase is recorded.
		/// </summary>
		[DllImport ("__Internal")]
		private static extern void _finishTransaction();
#endif

		/// <summary>
		/// Store observer.
		/// </summary>
		/// <description>
		/// Store observer.
		/// </description>
		public StoreObserver()
		{
		}

		/// <summary>
		/// Initializes the in app purchase.
		/// </summary>
		/// <description>
		/// Initializes the in app purchase.
		/// </description>
		public static void initInAppPurchase(string name)
		{
				_initInAppPurchase(name);
		}

		/// <summary>
		/// Requests the product data. The answer comes by message (didReceiveProductData / failedReceiveProductData).
		/// </summary>
		public static void requestProductData(string productIds)
		{
				_requestProductData(productIds);
		}

		/// <summary>
		/// Purchases the product. The answer comes by message (completePurchaseProduct / failedPurchaseProduct / cancelPurchaseProduct).
		/// </summary>
		public static void purchaseProduct(string productId, int quantity)
		{
				_purchaseProduct(productId + "," + quantity);
		}

		/// <summary>
		/// Releases the in app purchase.
		/// </summary>
		/// <description>
		/// Releases the in app purchase.
		/// </description>
		public static void releaseInAppPurchase()
		{
				_releaseInAppPurchase();
		}

		/// <summary>
		/// Finishs the in app purchase.
		/// </summary>
		/// <description>
		/// Finishs the in app purchase.
		/// </description>
		public static void finishTransaction()
		{
				_finishTransaction();
		}
}
