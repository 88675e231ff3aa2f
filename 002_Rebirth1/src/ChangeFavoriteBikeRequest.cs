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
		}
		#endregion
}
