using Rebirth1.Model;
using Rebirth1.Util;


namespace Rebirth1.Network
{
	/// <summary>
	/// Stores the callback target once, in the constructor; the write-only Listener property gives
	/// no way to read it back.
	/// </summary>
	public class RetireMissionListener : DefaultRequestListener
	{
		public interface IEventListener
		{
			void onRetireMission(RetireMissionResponse response);
			void onRetireMissionFailed(int errorCode);
		}
		
		
		private IEventListener _listener;
		
		public RetireMissionListener(IEventListener listener)
		{
			Listener = listener;
		}
		
		private IEventListener Listener {
			set { _listener = value; }
		}
		
		protected override void success()
		{
			_listener.onRetireMission(Response as RetireMissionResponse);
		}
		
		protected override void error(int errorCode)
		{
			_listener.onRetireMissionFailed(errorCode);
		}
	}
}
