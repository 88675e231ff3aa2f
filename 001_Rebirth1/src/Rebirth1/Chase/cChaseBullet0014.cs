using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect state. LIFE_SPAN and BULLET_SPEED match
	/// cChaseBullet0025.
	/// </summary>
	public class cChaseBullet0014 : cChaseEnemy
	{
		public cChaseBullet0014(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 10f;

		/// <summary>
		/// Public instance field, not a constant, so its value can differ per bullet.
		/// </summary>
		public float BULLET_SPEED = 0.4f;

		public float m_AddZ = -1000f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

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
