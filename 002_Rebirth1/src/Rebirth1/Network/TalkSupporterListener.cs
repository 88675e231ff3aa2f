namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for talking to a supporter; it overrides the base success
	/// and error hooks.
	/// </summary>
	public class TalkSupporterListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public TalkSupporterListener( IEventListener listener ) : base()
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
			listener.onTalkSupporter( Response as TalkSupporterResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onTalkSupporterFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the TalkSupporterResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onTalkSupporter( TalkSupporterResponse response );
			
			void onTalkSupporterFailed( int errorCode );
		}
	}
}
