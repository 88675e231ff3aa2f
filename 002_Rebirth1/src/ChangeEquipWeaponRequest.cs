using UnityEngine;
using UnityLibs.Network;

using Rebirth1.Model;
using Rebirth1.Network;
/// <summary>
/// Change equip weapon request.
/// </summary>
/// <description>
/// Change equip weapon request.
/// </description>
public class ChangeEquipWeaponRequest : ContainerHttpRequest
{
		#region Public Funtion
		/// <summary>
		/// Takes the whole Weapon model rather than only its id.
		/// </summary>
		public static void send(DefaultHttpRequest.IEventListener target, Weapon weapon)
		{
		}
		#endregion
}
