using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0093 : cChaseEnemy
	{
		public cChaseBullet0093(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SCALE = 50f;

		private const float WALL_LIMIT = 2.7f;

		private const float BULLET_RADIUS = 0.4f;

		private const int SUVDIVISIONS = 40;

		public float TOP_Y = 10f;

		private float m_BulletScale;

		/// <summary>
		/// Public instance fields with no initializer, so they start at 0 unless other code sets
		/// them.
		/// </summary>
		public float LIFE_SPAN1;

		public float LIFE_SPAN2;

		private float m_LifeSpan;

		private float m_BulletSpeed;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

		private GameObject m_StandObj;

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
