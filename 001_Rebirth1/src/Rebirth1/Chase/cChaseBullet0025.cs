using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect state. LIFE_SPAN and BULLET_SPEED match
	/// cChaseBullet0014.
	/// </summary>
	public class cChaseBullet0025 : cChaseEnemy
	{
		public cChaseBullet0025(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 10f;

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
