using Rebirth1.Model;
using Rebirth1.Util;


namespace Rebirth1.Network
{
	/// <summary>
	/// Unlike the start listener, this one keeps only the callback target, not the receipt or shop
	/// item.
	/// </summary>
	public class FinishBridgeTransactionListener : DefaultRequestListener
	{
		public interface IEventListener
		{
			void onFinishBridgeTransaction(FinishBridgeTransactionResponse response);
			void onFinishBridgeTransactionFailed(int errorCode);
		}


		private IEventListener _listener;

		public FinishBridgeTransactionListener(IEventListener listener)
		{
			Listener = listener;
		}

		private IEventListener Listener {
			set { _listener = value; }
		}
		
		protected override void success()
		{
			_listener.onFinishBridgeTransaction(Response as FinishBridgeTransactionResponse);
		}

		protected override void error(int errorCode)
		{
			_listener.onFinishBridgeTransactionFailed(errorCode);
		}
	}
}
