namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for a strengthen-materia request; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class StrengthenMateriaListener : DefaultRequestListener
	{	
		private IEventListener listener;
		
		public StrengthenMateriaListener( IEventListener listener ) : base()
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
			listener.onStrengthenMateria( Response as StrengthenMateriaResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onStrengthenMateriaFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the StrengthenMateriaResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{        
			void onStrengthenMateria( StrengthenMateriaResponse response );
			
			void onStrengthenMateriaFailed( int errorCode );
		}
	}
}
