namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for starting a mission; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class StartMissionListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public StartMissionListener( IEventListener listener ) : base()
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
			listener.onStartMission( Response as StartMissionResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onStartMissionFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the StartMissionResponse, or the int error code when
		/// starting fails.
		/// </summary>
		public interface IEventListener
		{
			void onStartMission( StartMissionResponse response );
			
			void onStartMissionFailed( int errorCode );
		}
	}
}
