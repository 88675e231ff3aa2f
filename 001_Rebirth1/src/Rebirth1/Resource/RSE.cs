/*
 * Plays a one-shot sound loaded from Resources by name. It plays on the rect's target object, or
 * on a new object placed at the rect's x, y, z.
 */
using UnityEngine;

namespace Rebirth1.Resource
{
	/// <summary>
	/// 位置つきのSE
	/// </summary>
	public class RSE
	{
		/// <summary>
		/// 鳴らす元: 敵
		/// </summary>
		public const int SOURCE = 0;

		public static void playOneShotSE(string name, mbChaseEnemy024.Rect rect)
		{
			GameObject obj = rect.target != null ? rect.target : new GameObject(name);
			if (rect.target == null) {
				obj.transform.position = new Vector3(rect.x, rect.y, rect.z);
			}
			// Every call adds another AudioSource to the object.
			AudioSource source = obj.AddComponent<AudioSource>();
			source.PlayOneShot(Resources.Load<AudioClip>(name));
		}
	}
}
