namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for selling materials; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class SellMaterialListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public SellMaterialListener( IEventListener listener ) : base()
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
			listener.onSellMaterial( Response as SellMaterialResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onSellMaterialFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the SellMaterialResponse, or the int error code when
		/// selling fails.
		/// </summary>
		public interface IEventListener
		{
			void onSellMaterial( SellMaterialResponse response );
			
			void onSellMaterialFailed( int errorCode );
		}
	}
}
