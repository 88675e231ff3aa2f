namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// The constructor also takes the Weapon whose favorite flag is changed, alongside the screen
	/// to notify.
	/// </summary>
	public class ChangeFavoriteWeaponListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public ChangeFavoriteWeaponListener( IEventListener listener, Weapon targetWeapon ) : base()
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
		/// A screen implements this to receive the ChangeFavoriteWeaponResponse, or the int error
		/// code when the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeFavoriteWeapon( ChangeFavoriteWeaponResponse response );
			
			void onChangeFavoriteWeaponFailed( int errorCode );
		}
	}
}
