namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0111 : cChaseEnemy
	{
		public cChaseBulletE0111(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 6f;
		private const float TOP_Y = 1.1f;
		private const float SPEED_Y = 10f;
		private const float BULLET_SPEEDY = 2f;
		private const float BULLET_SPEED = 10f;
		private const float BULLET_CYCLE = 2.5f;
		private const float WALL_LIMIT = 2.7f;
		/// <summary>
		/// EARTH_Y (0.5) is below TOP_Y (1.1); SPEED_Y and BULLET_SPEED are both 10.
		/// </summary>
		private const float EARTH_Y = 0.5f;

		/// <summary>
		/// This public field is set per instance, unlike the const tuning values above it.
		/// </summary>
		public float SPEED_DECELERATION;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public float m_AddX;
		public float m_AddZ;
		public float m_Angle;
		private static string EFFPATH;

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
