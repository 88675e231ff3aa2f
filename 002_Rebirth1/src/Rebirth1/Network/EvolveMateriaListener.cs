namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for an evolve-materia request; it overrides the base success
	/// and error hooks.
	/// </summary>
	public class EvolveMateriaListener : DefaultRequestListener
	{	
		private IEventListener listener;
		
		public EvolveMateriaListener( IEventListener listener ) : base()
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
			listener.onEvolveMateria( Response as EvolveMateriaResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onEvolveMateriaFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the EvolveMateriaResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onEvolveMateria( EvolveMateriaResponse response );
			
			void onEvolveMateriaFailed( int errorCode );
		}
	}
}
