using UnityEngine;
using UnityLibs.Network;

using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Change equip bike request.
/// </summary>
/// <description>
/// Change equip bike request.
/// </description>
public class ChangeEquipBikeRequest : ContainerHttpRequest
{
		#region Public Funtion
		/// <summary>
		/// Takes the whole Bike model, unlike ChangeFavoriteBikeRequest, which takes only an id
		/// string.
		/// </summary>
		public static void send(DefaultHttpRequest.IEventListener target, Bike userBike)
		{
				var request = new ChangeEquipBikeRequest();
				request.addPostData("userBikeId", userBike.Id);

				CipherHttpRequest.send(request, target);
		}

		/// <summary>
		/// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
		/// </summary>
		public void send(Rebirth1.Model.Bike userBike, System.Action success, System.Action<int, string, string> failed)
		{
			send(Rebirth1.Network.RequestHelperListener.Create(success, failed), userBike);
		}
		#endregion
}
