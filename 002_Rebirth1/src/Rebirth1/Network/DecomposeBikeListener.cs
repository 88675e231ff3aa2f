namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for decomposing a bike; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class DecomposeBikeListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public DecomposeBikeListener( IEventListener listener ) : base()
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
			listener.onDecomposeBike( Response as DecomposeBikeResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onDecomposeBikeFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the DecomposeBikeResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onDecomposeBike( DecomposeBikeResponse response );
			
			void onDecomposeBikeFailed( int errorCode );
		}
	}
}
