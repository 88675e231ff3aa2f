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
		}
		#endregion
}
