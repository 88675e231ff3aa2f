namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for fetching the weapon library; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class GetWeaponLibraryListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public GetWeaponLibraryListener( IEventListener listener ) : base()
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
			listener.onGetWeaponLibrary( Response as GetWeaponLibraryResponse );
		}
			
		protected override void error( int errorCode )
		{
			listener.onGetWeaponLibraryFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the GetWeaponLibraryResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onGetWeaponLibrary( GetWeaponLibraryResponse response );
			
			void onGetWeaponLibraryFailed( int errorCode );
		}
	}
}
