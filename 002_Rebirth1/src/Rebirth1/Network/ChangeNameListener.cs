namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for changing the user name; it overrides the base success
	/// and error hooks.
	/// </summary>
	public class ChangeNameListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ChangeNameListener( IEventListener listener ) : base()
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
			listener.onChangeName( Response as ChangeNameResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeNameFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ChangeNameResponse, or the int error code when
		/// the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeName( ChangeNameResponse response );
			
			void onChangeNameFailed( int errorCode );
		}
	}
}
