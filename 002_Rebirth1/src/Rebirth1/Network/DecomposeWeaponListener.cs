namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	/// <summary>
	/// DefaultRequestListener subclass for decomposing a weapon; it overrides the base success and
	/// error hooks.
	/// </summary>
	public class DecomposeWeaponListener : DefaultRequestListener
	{
		private IEventListener listener;
		
		public DecomposeWeaponListener( IEventListener listener ) : base()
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
			listener.onDecomposeWeapon( Response as DecomposeWeaponResponse );
		}
		
		protected override void error( int errorCode )
		{
			listener.onDecomposeWeaponFailed( errorCode );
		}
		
		/// <summary>
		/// A screen implements this to receive the DecomposeWeaponResponse, or the int error code
		/// when the request fails.
		/// </summary>
		public interface IEventListener
		{
			void onDecomposeWeapon( DecomposeWeaponResponse response );
			
			void onDecomposeWeaponFailed( int errorCode );
		}
	}
}
