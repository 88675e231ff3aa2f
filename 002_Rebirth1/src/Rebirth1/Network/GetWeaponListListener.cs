namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetWeaponListListener
	{
		/// <summary>
		/// Weapons arrive as a List of Weapon; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetWeaponList( List<Weapon> result );
			
			void onGetWeaponListFailed();
		}
	}
}
