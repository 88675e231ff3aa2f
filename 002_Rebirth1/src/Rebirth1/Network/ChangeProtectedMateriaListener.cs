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
			listener.onChangeProtectedMateria( Response as ChangeProtectedMateriaResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeProtectedMateriaFailed( errorCode );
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
