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
				var request = new ChangeEquipMateriaRequest();
				// Socket order, an empty socket (null) as EmptyMateriaId, up to the last socket set.
				var ids = new List<string>();
				foreach (var materia in equipMateriaList)
				{
					ids.Add(materia == null ? Materia.EmptyMateriaId : materia.Id);
				}
				while (ids.Count > 0 && ids[ids.Count - 1] == Materia.EmptyMateriaId)
				{
					ids.RemoveAt(ids.Count - 1);
				}
				request.addPostData("weaponId", weaponId);
				request.addPostData("materiaIds", ids);

				CipherHttpRequest.send(request, target);
		}

		/// <summary>
		/// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
		/// </summary>
		public void send(string weaponId, List<Rebirth1.Model.Materia> equipMateriaList, System.Action<Rebirth1.Model.Weapon> success, System.Action<int, string, string> failed)
		{
			send(Rebirth1.Network.RequestHelperListener.Create(success, failed), weaponId, equipMateriaList);
		}
		#endregion
}
