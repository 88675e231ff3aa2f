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
		}
		
		private IEventListener Listener
		{
			set
			{
			}
		}
		
		protected override void success()
		{
		}
		
		protected override void error( int errorCode )
		{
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
