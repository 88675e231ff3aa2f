namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for a user search; it overrides the base success and error
	/// hooks.
	/// </summary>
	public class SearchUserListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public SearchUserListener( IEventListener listener ) : base()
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
			listener.onSearchUser( Response as SearchUserResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onSearchUserFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the SearchUserResponse, or the int error code when
		/// searching fails.
		/// </summary>
		public interface IEventListener
		{
			void onSearchUser( SearchUserResponse result );
			
			void onSearchUserFailed( int errorCode );
		}
	}
}
