using Rebirth1.Model;
using Rebirth1.Util;


namespace Rebirth1.Network
{
	/// <summary>
	/// Keeps the callback target given to the constructor; the Listener property has no getter, so
	/// nothing outside this class can read it.
	/// </summary>
	public class ReceiveAchievementListener : DefaultRequestListener
	{
		public interface IEventListener
		{
			void onReceiveAchievement(ReceiveAchievementResponse response);
			void onReceiveAchievementFailed(int errorCode);
		}
		
		
		private IEventListener _listener;
		
		public ReceiveAchievementListener(IEventListener listener)
		{
			Listener = listener;
		}
		
		private IEventListener Listener {
			set { _listener = value; }
		}
		
		protected override void success()
		{
			_listener.onReceiveAchievement(Response as ReceiveAchievementResponse);
		}
		
		protected override void error(int errorCode)
		{
			_listener.onReceiveAchievementFailed(errorCode);
		}
	}
}
