namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for changing the equipped weapon; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class ChangeEquipWeaponListener : DefaultRequestListener
	{	
		private IEventListener listener;
		
		public ChangeEquipWeaponListener( IEventListener listener ) : base()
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
			listener.onChangeEquipWeapon( Response as ChangeEquipWeaponResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onChangeEquipWeaponFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the ChangeEquipWeaponResponse, or the int error code
		/// when the change fails.
		/// </summary>
		public interface IEventListener
		{
			void onChangeEquipWeapon( ChangeEquipWeaponResponse response );
			
			void onChangeEquipWeaponFailed( int errorCode );
		}
	}
}
