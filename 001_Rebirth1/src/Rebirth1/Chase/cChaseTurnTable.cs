/*
 * A scene component whose latest awakened instance is reachable statically, holding the current
 * and maximum run speeds.
 */
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// 走行速度 (1 が通常速度)
	/// </summary>
	public class cChaseTurnTable : MonoBehaviour
	{
		private static cChaseTurnTable s_Instance = null;

		public float speedNow = 1f;
		public float speedMax = 2f;

		public static cChaseTurnTable instance()
		{
			return s_Instance;
		}

		void Awake()
		{
			s_Instance = this;
		}

		void OnDestroy()
		{
			// Only the registered instance clears it, so destroying an older object keeps a newer
			// one.
			if (s_Instance == this) s_Instance = null;
		}
	}
}
