using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect state. It differs from cChaseBullet0013 only in
	/// LIFE_SPAN1.
	/// </summary>
	public class cChaseBullet0024 : cChaseEnemy
	{
		public cChaseBullet0024(GameObject obj) : base(obj)
		{
		}

		private const float WALL_LIMIT = 2.7f;

		/// <summary>
		/// Public instance fields, not constants: each bullet has its own copy, and other code may
		/// overwrite it.
		/// </summary>
		public float TOP_Y = 50f;

		public float LIFE_SPAN1 = 0.7f;

		public float LIFE_SPAN2 = 0.1f;

		public float BULLET_SPEED = 1.7f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		private float m_pA;

		private float m_pK;

		private float m_time1;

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
