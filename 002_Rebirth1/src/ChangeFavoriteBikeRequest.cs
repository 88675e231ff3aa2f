using UnityEngine;
using UnityLibs.Network;

using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Change favorite bike request.
/// </summary>
/// <description>
/// Change favorite bike request.
/// </description>
public class ChangeFavoriteBikeRequest : ContainerHttpRequest
{
		#region Public Funtion
		/// <summary>
		/// targetBikeId is a plain string, unlike ChangeEquipBikeRequest, which takes a Bike.
		/// </summary>
		public static void send(DefaultHttpRequest.IEventListener target, string targetBikeId)
		{
				var request = new ChangeFavoriteBikeRequest();
				request.addPostData("targetBikeId", targetBikeId);

				CipherHttpRequest.send(request, target);
		}

		/// <summary>
		/// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
		/// </summary>
		public void send(Rebirth1.Model.Bike targetBike, System.Action success, System.Action<int, string, string> failed)
		{
			send(Rebirth1.Network.RequestHelperListener.Create(success, failed), targetBike.Id);
		}
		#endregion
}
