namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for crafting a weapon; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class CreateWeaponListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public CreateWeaponListener( IEventListener listener ) : base()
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
			listener.onCreateWeapon( Response as CreateWeaponResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onCreateWeaponFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the CreateWeaponResponse, or the int error code when
		/// crafting fails.
		/// </summary>
		public interface IEventListener
		{
			void onCreateWeapon( CreateWeaponResponse response );
			
			void onCreateWeaponFailed( int errorCode );
		}
	}
}
