using Rebirth1.Model;
using Rebirth1.Util;


namespace Rebirth1.Network
{
	/// <summary>
	/// Stores the callback target once, in the constructor; the write-only Listener property gives
	/// no way to read it back.
	/// </summary>
	public class InputSerialCodeListener : DefaultRequestListener
	{
		public interface IEventListener
		{
			void onInputSerialCode(InputSerialCodeResponse response);
			void onInputSerialCodeFailed(int errorCode);
		}
		
		
		private IEventListener _listener;
		
		public InputSerialCodeListener(IEventListener listener)
		{
			Listener = listener;
		}
		
		private IEventListener Listener {
			set { _listener = value; }
		}
		
		protected override void success()
		{
			_listener.onInputSerialCode(Response as InputSerialCodeResponse);
		}
		
		protected override void error(int errorCode)
		{
			_listener.onInputSerialCodeFailed(errorCode);
		}
	}
}
