namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for continuing a mission; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class ContinueMissionListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ContinueMissionListener( IEventListener listener ) : base()
		{
			Listener = listener;
		}
		
		private IEventListener Listener
		{
			set
			{
				this.listener = value;
			}
		}
		
		protected override void success()
		{
			listener.onContinueMission();
		}
		
		protected override void error( int errorCode )
		{
			listener.onContinueMissionFailed( errorCode );
		}
		
		/// <summary>
		/// Success passes no response object, only the fact of success; failure passes the int
		/// error code.
		/// </summary>
		public interface IEventListener
		{
			void onContinueMission();
			
			void onContinueMissionFailed( int errorCode );
		}
	}
}
