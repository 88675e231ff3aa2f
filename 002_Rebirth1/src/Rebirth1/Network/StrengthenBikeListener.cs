namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for strengthening a bike; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class StrengthenBikeListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public StrengthenBikeListener( IEventListener listener ) : base()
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
			listener.onStrengthenBike( Response as StrengthenBikeResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onStrengthenBikeFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the StrengthenBikeResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onStrengthenBike( StrengthenBikeResponse response );
			
			void onStrengthenBikeFailed( int errorCode );
		}
	}
}
