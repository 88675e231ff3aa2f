using Rebirth1.Model;
using Rebirth1.Util;


namespace Rebirth1.Network
{
	/// <summary>
	/// Holds the shop item, receipt, purchase info and signature so they are at hand for
	/// onStartBridgeTransaction, whose signature takes them next to the response.
	/// </summary>
	public class StartBridgeTransactionListener : DefaultRequestListener
	{
		public interface IEventListener
		{
			void onStartBridgeTransaction(StartBridgeTransactionResponse response, ShopItem shopItem,
										  string receipt, string purchaseInfo, string signature);
			void onStartBridgeTransactionFailed(int errorCode);
		}


		private IEventListener _listener;
		private string _receipt;
		private string _purchaseInfo;
		private string _signature;
		private ShopItem _tmpShopItem;

		public StartBridgeTransactionListener(IEventListener listener, ShopItem shopItem,
											  string receipt, string purchaseInfo, string signature)
		{
			Listener = listener;
			Receipt = receipt;
			PurchaseInfo = purchaseInfo;
			Signature = signature;
			TmpShopItem = shopItem;
		}

		private IEventListener Listener {
			set { _listener = value; }
		}

		/// <summary>
		/// These setters are public, so the stored purchase data can be replaced after
		/// construction; the callback target cannot.
		/// </summary>
		public string Receipt {
			set { _receipt = value; }
		}

		public string PurchaseInfo {
			set { _purchaseInfo = value; }
		}

		public string Signature {
			set { _signature = value; }
		}

		public ShopItem TmpShopItem {
			set { _tmpShopItem = value; }
		}
		
		protected override void success()
		{
			_listener.onStartBridgeTransaction(Response as StartBridgeTransactionResponse, _tmpShopItem, _receipt, _purchaseInfo, _signature);
		}

		protected override void error(int errorCode)
		{
			_listener.onStartBridgeTransactionFailed(errorCode);
		}
	}
}
