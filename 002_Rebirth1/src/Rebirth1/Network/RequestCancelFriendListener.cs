namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// The constructor also takes the FriendRequest being cancelled, alongside the screen to notify
	/// of the result.
	/// </summary>
	public class RequestCancelFriendListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public RequestCancelFriendListener( IEventListener listener, FriendRequest cancelRequest ) : base()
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
			listener.onRequestCancelFriend( Response as RequestCancelFriendResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onRequestCancelFriendFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the RequestCancelFriendResponse, or the int error
		/// code when cancelling fails.
		/// </summary>
		public interface IEventListener
		{
			void onRequestCancelFriend( RequestCancelFriendResponse response );
			
			void onRequestCancelFriendFailed( int errorCode );
		}
	}
}
