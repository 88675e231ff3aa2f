namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for changing the user icon; it overrides the base success
	/// and error hooks.
	/// </summary>
	public class ChangeUserIconListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ChangeUserIconListener( IEventListener listener ) : base()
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
			listener.onChangeUserIcon( Response as ChangeUserIconResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeUserIconFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ChangeUserIconResponse, or the int error code
		/// when the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeUserIcon( ChangeUserIconResponse response );
			
			void onChangeUserIconFailed( int errorCode );
		}
	}
}
