namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// The constructor also takes the FriendRequest being rejected, alongside the screen to notify
	/// of the result.
	/// </summary>
	public class RequestRejectFriendListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public RequestRejectFriendListener( IEventListener listener, FriendRequest rejectRequest ) : base()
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
			listener.onRequestRejectFriend( Response as RequestRejectFriendResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onRequestRejectFriendFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the RequestRejectFriendResponse, or the int error
		/// code when rejecting fails.
		/// </summary>
		public interface IEventListener
		{
			void onRequestRejectFriend( RequestRejectFriendResponse response );
			
			void onRequestRejectFriendFailed( int errorCode );
		}
	}
}
