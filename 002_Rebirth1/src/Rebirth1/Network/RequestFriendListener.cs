namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for sending a friend request; it overrides the base success
	/// and error hooks.
	/// </summary>
	public class RequestFriendListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public RequestFriendListener( IEventListener listener ) : base()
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
			listener.onRequestFriend( Response as RequestFriendResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onRequestFriendFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the RequestFriendResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onRequestFriend( RequestFriendResponse response );
			
			void onRequestFriendFailed( int errorCode );
		}
	}
}
