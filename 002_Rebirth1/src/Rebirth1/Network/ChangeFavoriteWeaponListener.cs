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
			listener.onChangeFavoriteWeapon( Response as ChangeFavoriteWeaponResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeFavoriteWeaponFailed( errorCode );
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
