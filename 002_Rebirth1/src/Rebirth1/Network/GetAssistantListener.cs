namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for the assistant request; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class GetAssistantListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public GetAssistantListener( IEventListener listener ) : base()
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
			listener.onGetAssistant( Response as GetAssistantResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onGetAssistantFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the GetAssistantResponse, or the int error code when
		/// the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onGetAssistant( GetAssistantResponse response );
			
			void onGetAssistantFailed( int errorCode );
		}
	}
}
