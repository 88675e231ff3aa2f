namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetWeaponListener
	{	
		/// <summary>
		/// Success delivers a single Weapon; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetWeapon( Weapon result );
			
			void onGetWeaponFailed();
		}
	}
}
