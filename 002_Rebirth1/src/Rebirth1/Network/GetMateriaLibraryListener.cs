namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for fetching the materia library; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class GetMateriaLibraryListener : DefaultRequestListener
	{	
		private IEventListener listener;
		
		public GetMateriaLibraryListener( IEventListener listener ) : base()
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
			listener.onGetMateriaLibrary( Response as GetMateriaLibraryResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onGetMateriaLibraryFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the GetMateriaLibraryResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onGetMateriaLibrary( GetMateriaLibraryResponse response );
			
			void onGetMateriaLibraryFailed( int errorCode );
		}
	}
}
