namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for a bike over-limit request; it overrides the base success
	/// and error hooks.
	/// </summary>
	public class OverLimitBikeListener : DefaultRequestListener
	{
		private IEventListener listener;
	
		public OverLimitBikeListener( IEventListener listener ) : base()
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
			listener.onOverLimitBike( Response as OverLimitBikeResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onOverLimitBikeFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the OverLimitBikeResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onOverLimitBike( OverLimitBikeResponse response );
			
			void onOverLimitBikeFailed( int errorCode );
		}
	}
}
