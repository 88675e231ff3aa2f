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
				var request = new ChangeEquipWeaponRequest();
				request.addPostData("userWeaponId", weapon.Id);

				CipherHttpRequest.send(request, target);
		}

		/// <summary>
		/// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
		/// </summary>
		public void send(Rebirth1.Model.Weapon weapon, System.Action success, System.Action<int, string, string> failed)
		{
			send(Rebirth1.Network.RequestHelperListener.Create(success, failed), weapon);
		}
		#endregion
}
