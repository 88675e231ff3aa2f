namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// Subclass of DefaultRequestListener; the constructor also takes the Materia the change is
	/// aimed at, alongside the screen to notify.
	/// </summary>
	public class ChangeProtectedMateriaListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ChangeProtectedMateriaListener( IEventListener listener, Materia targetMateria ) : base()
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
		/// A screen implements this to learn the outcome: the response on success, or the int error
		/// code on failure.
		/// </summary>
		public interface IEventListener
		{        
			void onChangeProtectedMateria( ChangeProtectedMateriaResponse response );
			
			void onChangeProtectedMateriaFailed( int errorCode );
		}
	}
}
