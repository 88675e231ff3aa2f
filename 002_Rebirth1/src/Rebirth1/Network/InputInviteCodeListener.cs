using Rebirth1.Model;
using Rebirth1.Util;


namespace Rebirth1.Network
{
	/// <summary>
	/// Stores the callback target once, in the constructor; the write-only Listener property gives
	/// no way to read it back.
	/// </summary>
	public class InputInviteCodeListener : DefaultRequestListener
	{
		public interface IEventListener
		{
			void onInputInviteCode(InputInviteCodeResponse response);
			void onInputInviteCodeFailed(int errorCode);
		}
		
		
		private IEventListener _listener;
		
		public InputInviteCodeListener(IEventListener listener)
		{
			Listener = listener;
		}
		
		private IEventListener Listener {
			set { _listener = value; }
		}
		
		protected override void success()
		{
			_listener.onInputInviteCode(Response as InputInviteCodeResponse);
		}
		
		protected override void error(int errorCode)
		{
			_listener.onInputInviteCodeFailed(errorCode);
		}
	}
}
