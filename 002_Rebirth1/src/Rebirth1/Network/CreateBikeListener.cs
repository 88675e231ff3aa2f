namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for crafting a bike; it overrides the base success and error
	/// hooks.
	/// </summary>
	public class CreateBikeListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public CreateBikeListener( IEventListener listener ) : base()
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
			listener.onCreateBike( Response as CreateBikeResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onCreateBikeFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the CreateBikeResponse, or the int error code when
		/// crafting fails.
		/// </summary>
		public interface IEventListener
		{
			void onCreateBike( CreateBikeResponse response );
			
			void onCreateBikeFailed( int errorCode );
		}
	}
}
