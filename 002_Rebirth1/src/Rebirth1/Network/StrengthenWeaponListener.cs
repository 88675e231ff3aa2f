namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for strengthening a weapon; it overrides the base success
	/// and error hooks.
	/// </summary>
	public class StrengthenWeaponListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public StrengthenWeaponListener( IEventListener listener ) : base()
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
			listener.onStrengthenWeapon( Response as StrengthenWeaponResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onStrengthenWeaponFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the StrengthenWeaponResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onStrengthenWeapon( StrengthenWeaponResponse response );
			
			void onStrengthenWeaponFailed( int errorCode );
		}
	}
}
