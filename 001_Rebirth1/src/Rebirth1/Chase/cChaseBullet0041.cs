using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0041 : cChaseEnemy
	{
		public cChaseBullet0041(GameObject obj) : base(obj)
		{
		}

		private const float HORMING_RATE = 0.7f;

		private const float BULLET_SCALE_WAIT = 1f;

		private const float BULLET_SCALE = 50f;

		private const float LIFE_SPAN = 5f;

		private const float WALL_LIMIT = 2.7f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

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
