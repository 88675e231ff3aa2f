namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0143 : cChaseEnemy
	{
		public cChaseBulletE0143(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 6f;
		private const float TOP_Y = 1.1f;
		private const float SPEED_Y = 10f;
		private const float BULLET_SPEEDY = 2f;
		/// <summary>
		/// This is 20, twice the BULLET_SPEED of 10 in the sibling types.
		/// </summary>
		private const float BULLET_SPEED = 20f;
		private const float BULLET_CYCLE = 2.5f;
		private const float BULLET_SCALE_WAIT = 1f;
		private const float WALL_LIMIT = 2.7f;
		/// <summary>
		/// EARTH_Y (0.5) is below TOP_Y (1.1).
		/// </summary>
		private const float EARTH_Y = 0.5f;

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
