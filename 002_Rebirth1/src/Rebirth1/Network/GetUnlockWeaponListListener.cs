namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetUnlockWeaponListListener
	{	
		/// <summary>
		/// Unlockable weapons arrive as a List of UnlockWeapon; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetUnlockWeaponList( List<UnlockWeapon> result );
			
			void onGetUnlockWeaponListFailed();
		}
	}
}
