namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for the pre-composition request; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class PreCompositionListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public PreCompositionListener( IEventListener listener ) : base()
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
			listener.onPreComposition( Response as PreCompositionResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onPreCompositionFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the PreCompositionResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onPreComposition( PreCompositionResponse response );
			
			void onPreCompositionFailed( int errorCode );
		}
	}
}
