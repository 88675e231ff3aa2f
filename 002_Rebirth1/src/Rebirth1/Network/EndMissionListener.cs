namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for ending a mission; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class EndMissionListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public EndMissionListener( IEventListener listener ) : base()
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
			listener.onEndMission( Response as EndMissionResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onEndMissionFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the EndMissionResponse, or the int error code when
		/// ending fails.
		/// </summary>
		public interface IEventListener
		{
			void onEndMission( EndMissionResponse response );
			
			void onEndMissionFailed( int errorCode );
		}
	}
}
