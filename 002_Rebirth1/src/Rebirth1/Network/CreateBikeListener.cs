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
