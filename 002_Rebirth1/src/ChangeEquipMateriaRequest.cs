using System.Collections.Generic;

using UnityEngine;
using UnityLibs.Network;

using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Change equip materia request.
/// </summary>
/// <description>
/// Change equip materia request.
/// </description>
public class ChangeEquipMateriaRequest : ContainerHttpRequest
{
		#region Public Funtion
		/// <summary>
		/// The list carries the materia for the single weapon named by weaponId.
		/// </summary>
		public static void send(DefaultHttpRequest.IEventListener target, string weaponId,
		                        List<Materia> equipMateriaList)
		{
		}
		#endregion
}
