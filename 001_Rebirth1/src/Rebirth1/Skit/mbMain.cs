/*
 * Clones a prefab under a parent at a local position (zero by default) and gives it the parent's
 * layer.
 */
using UnityEngine;

namespace Rebirth1.Skit
{
	// プレハブを複製して親の下に付ける.
	public class mbMain : MonoBehaviour
	{
		public static GameObject InstantiateAndAdd(GameObject prefab, GameObject parent)
		{
			return InstantiateAndAdd(prefab, parent, Vector3.zero);
		}

		public static GameObject InstantiateAndAdd(GameObject prefab, GameObject parent, Vector3 pos)
		{
			GameObject obj = (GameObject)Object.Instantiate(prefab);
			obj.transform.parent = parent.transform;
			obj.transform.localPosition = pos;
			// Only the clone's root object takes the layer; its children keep their own.
			obj.layer = parent.layer;
			return obj;
		}
	}
}
