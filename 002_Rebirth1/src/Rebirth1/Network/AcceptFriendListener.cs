namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for accepting a friend request; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class AcceptFriendListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public AcceptFriendListener( IEventListener listener ) : base()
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
			listener.onAcceptFriend( Response as AcceptFriendResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onAcceptFriendFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the AcceptFriendResponse, or the int error code when
		/// accepting fails.
		/// </summary>
		public interface IEventListener
		{
			void onAcceptFriend( AcceptFriendResponse result );
			
			void onAcceptFriendFailed( int errorCode );
		}
	}
}
