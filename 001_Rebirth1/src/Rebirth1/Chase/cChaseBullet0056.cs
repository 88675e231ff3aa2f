using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0056 : cChaseEnemy
	{
		public cChaseBullet0056(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = 40f;

		private const float LIFE_SPAN = 10.5f;

		public float m_AddZ = -1000f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		private static string EFFPATH = null;

		public static void preload()
		{
		}

		public static void unload()
		{
		}

		public override void UpdateEnemy(float px, float pz)
		{
		}
	}
}
