namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// The constructor takes an existing Friend, not a FriendRequest, alongside the screen to
	/// notify of the result.
	/// </summary>
	public class RejectFriendListener : DefaultRequestListener
	{
		private IEventListener listener;
	
		public RejectFriendListener( IEventListener listener, Friend rejectFriend ) : base()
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
			listener.onRejectFriend( Response as RejectFriendResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onRejectFriendFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the RejectFriendResponse, or the int error code when
		/// the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onRejectFriend( RejectFriendResponse response );
			
			void onRejectFriendFailed( int errorCode );
		}
	}
}
