using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect state. Its fields match cChaseBullet0055 one for
	/// one.
	/// </summary>
	public class cChaseBullet0051 : cChaseEnemy
	{
		public cChaseBullet0051(GameObject obj) : base(obj)
		{
		}

		private const float WALL_LIMIT = 2.7f;

		private const float BULLET_RADIUS = 0.4f;

		/// <summary>
		/// Public instance fields, not constants: each bullet has its own copy, and other code may
		/// overwrite it.
		/// </summary>
		public float TOP_Y = 50f;

		public float LIFE_SPAN1 = 0.5f;

		public float LIFE_SPAN2 = 0.1f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		private float m_pA;

		private float m_pK;

		private GameObject m_StandObj;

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
