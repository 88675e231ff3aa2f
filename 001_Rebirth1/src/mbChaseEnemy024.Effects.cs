/*
 * Spawns a timed visual effect after optionally sending an animation trigger. It also defines
 * Rect, which holds a sound source's index, world position, reach and the object it follows.
 */
using System.Collections;
using UnityEngine;

public partial class mbChaseEnemy024 : MonoBehaviour
{
	/// <summary>
	/// SEを鳴らす元 (位置、届く距離、くっつける先)
	/// </summary>
	public class Rect
	{
		public int source;
		public float x;
		public float y;
		public float z;
		public float range;
		public GameObject target;

		public Rect(int source, float x, float y, float z, float range, GameObject target)
		{
			this.source = source;
			this.x = x;
			this.y = y;
			this.z = z;
			this.range = range;
			this.target = target;
		}
	}

	/// <summary>
	/// エフェクトを出して parent のアニメに state を送る
	/// </summary>
	private IEnumerator SetEffect(GameObject org, GameObject parent, string state,
		float x, float y, float z, float rotX, float rotY,
		float scaleX, float scaleY, float scaleZ, bool attach, bool loop = false)
	{
		if (state != null) {
			SetAnimTrigger(state);
		}
		// One frame passes between the trigger and the spawn, so the trigger still fires when org
		// is null.
		yield return null;
		if (org == null) yield break;
		GameObject obj = (GameObject)Instantiate(org);
		if (attach) {
			obj.transform.parent = parent.transform;
		}
		// This is set after parenting, so x, y, z stay world coordinates even when the effect is
		// attached.
		obj.transform.position = new Vector3(x, y, z);
		obj.transform.rotation = Quaternion.Euler(rotX, rotY, 0f);
		obj.transform.localScale = new Vector3(scaleX, scaleY, scaleZ);
		if (!loop) {
			Destroy(obj, 3.0f);
		}
	}
}
