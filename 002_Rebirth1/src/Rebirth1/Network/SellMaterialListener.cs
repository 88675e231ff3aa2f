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
