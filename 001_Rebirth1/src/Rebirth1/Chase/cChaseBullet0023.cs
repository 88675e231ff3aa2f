using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect state. The 2.1 life span is the same as in
	/// several other bullet types here.
	/// </summary>
	public class cChaseBullet0023 : cChaseEnemy
	{
		public cChaseBullet0023(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 2.1f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public float BOMB_SPEED = 3f;

		public float m_AddZ = -1000f;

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
