namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	/// <summary>
	/// DefaultRequestListener subclass for a weapon over-limit request; it overrides the base
	/// success and error hooks.
	/// </summary>
	public class OverLimitWeaponListener : DefaultRequestListener
	{
		private IEventListener listener;
	
		public OverLimitWeaponListener( IEventListener listener ) : base()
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
			listener.onOverLimitWeapon( Response as OverLimitWeaponResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onOverLimitWeaponFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the OverLimitWeaponResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onOverLimitWeapon( OverLimitWeaponResponse response );
			
			void onOverLimitWeaponFailed( int errorCode );
		}
	}
}
